/* Stand-in for the few Windows API calls the program makes through P/Invoke, on Mono:
   Kernel32's high-resolution performance counter (HighPerfTimer) and wininet's connection state
   (LoginForm). The counter is the monotonic clock in nanoseconds; a connection exists while a
   network interface other than loopback is up. */
#include <ifaddrs.h>
#include <net/if.h>
#include <stdint.h>
#include <time.h>

#define ERROR_SUCCESS 0
#define ERROR_NOT_CONNECTED 2250
#define INTERNET_CONNECTION_LAN 0x02
#define INTERNET_CONNECTION_OFFLINE 0x20

int QueryPerformanceFrequency(int64_t *frequency) {
	*frequency = 1000000000LL;
	return 1;
}

int QueryPerformanceCounter(int64_t *count) {
	struct timespec now;
	if (clock_gettime(CLOCK_MONOTONIC, &now) != 0) return 0;
	*count = (int64_t)now.tv_sec * 1000000000LL + now.tv_nsec;
	return 1;
}

static int interface_up(void) {
	struct ifaddrs *all, *i;
	int up = 0;
	if (getifaddrs(&all) != 0) return 0;
	for (i = all; i; i = i->ifa_next)
		if ((i->ifa_flags & IFF_UP) && (i->ifa_flags & IFF_RUNNING) && !(i->ifa_flags & IFF_LOOPBACK)) up = 1;
	freeifaddrs(all);
	return up;
}

int InternetGetConnectedState(int *flags, int reserved) {
	int up = interface_up();
	*flags = up ? INTERNET_CONNECTION_LAN : INTERNET_CONNECTION_OFFLINE;
	return up;
}

int InternetAttemptConnect(uint32_t reserved) {
	return interface_up() ? ERROR_SUCCESS : ERROR_NOT_CONNECTED;
}
