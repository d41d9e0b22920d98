/* Stand-in for Windows Installer (msi.dll) on Mono: the three calls Garnenia.VendSys.MSIComWrapper
   makes. A package is a file that opens as an OLE compound file (the MSI format); each open package
   gets a handle that keeps the properties set on it until it is closed. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_SUCCESS 0
#define ERROR_INVALID_HANDLE 6
#define ERROR_INSTALL_PACKAGE_OPEN_FAILED 1619

typedef struct Property { uint16_t *name, *value; struct Property *next; } Property;
typedef struct Package { uintptr_t handle; Property *properties; struct Package *next; } Package;

static Package *open_packages;
static uintptr_t last_handle;

static Package **find_package(uintptr_t handle) {
	Package **p = &open_packages;
	while (*p && (*p)->handle != handle) p = &(*p)->next;
	return p;
}

static size_t length16(const uint16_t *s) { size_t n = 0; while (s[n]) n++; return n; }

static uint16_t *copy16(const uint16_t *s) {
	size_t size = (length16(s) + 1) * sizeof(uint16_t);
	return memcpy(malloc(size), s, size);
}

/* path: UTF-8 (no CharSet on the P/Invoke); options: 32-bit DWORD (declared uint). */
int MsiOpenPackageEx(const char *path, uint32_t options, uintptr_t *hPackage) {
	static const unsigned char signature[8] = { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 };
	unsigned char header[8];
	FILE *file = fopen(path, "rb");
	size_t read = file ? fread(header, 1, sizeof header, file) : 0;
	if (file) fclose(file);
	*hPackage = 0;
	if (read != sizeof header || memcmp(header, signature, sizeof header) != 0)
		return ERROR_INSTALL_PACKAGE_OPEN_FAILED;
	Package *package = calloc(1, sizeof(Package));
	package->handle = ++last_handle;
	package->next = open_packages;
	open_packages = package;
	*hPackage = package->handle;
	return ERROR_SUCCESS;
}

/* name, value: UTF-16 (CharSet.Unicode). A null or empty value removes the property. */
int MsiSetProperty(uintptr_t hInstall, const uint16_t *name, const uint16_t *value) {
	Package *package = *find_package(hInstall);
	if (!package) return ERROR_INVALID_HANDLE;
	Property **p = &package->properties;
	size_t size = (length16(name) + 1) * sizeof(uint16_t);
	while (*p && memcmp((*p)->name, name, size) != 0) p = &(*p)->next;
	if (*p) {
		Property *old = *p;
		*p = old->next;
		free(old->name);
		free(old->value);
		free(old);
	}
	if (value && value[0]) {
		Property *property = malloc(sizeof(Property));
		property->name = copy16(name);
		property->value = copy16(value);
		property->next = package->properties;
		package->properties = property;
	}
	return ERROR_SUCCESS;
}

int MsiCloseHandle(uintptr_t hAny) {
	Package **p = find_package(hAny);
	Package *package = *p;
	if (!package) return ERROR_INVALID_HANDLE;
	*p = package->next;
	while (package->properties) {
		Property *property = package->properties;
		package->properties = property->next;
		free(property->name);
		free(property->value);
		free(property);
	}
	free(package);
	return ERROR_SUCCESS;
}
