/*
 * Times an interval with the Windows performance counter: the constructor reads the tick rate,
 * Start and Stop each record a raw tick count, and Duration divides their difference by the rate.
 * Start must run before Stop for Duration to be meaningful.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

namespace Cytatra.VendSys.Core
{
    public class HighPerfTimer
	{
		private long startTime ;
		private long stopTime ;
        private long freq ;

        [DllImport("Kernel32.dll", EntryPoint = "QueryPerformanceCounter")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);

        [DllImport("Kernel32.dll", EntryPoint = "QueryPerformanceFrequency")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);
  
        // Constructor
        public HighPerfTimer()
        {
            startTime =  0 ;
            stopTime  =  0 ;

            // A false return means there is no usable counter, so construction fails rather than
            // leave freq at zero for Duration to divide by.
            if ( QueryPerformanceFrequency( out freq ) == false ) 
            {
                // high-performance counter not supported
                throw new Win32Exception();
            }
        }


        // Start the timer
        public void Start()
        {
            // lets do the waiting threads there work
            Thread.Sleep( 0 ) ;

            QueryPerformanceCounter( out startTime ) ;
        }


        // Stop the timer
        public void Stop()
        {
            QueryPerformanceCounter( out stopTime ) ;
        }


        // Returns the duration of the timer (in seconds)
        public double Duration
        {
            get
            {
				// For example, 3,000,000 ticks at 10,000,000 ticks per second gives 0.3 seconds.
				return (double) ( stopTime - startTime ) / (double) freq ;
            }
        }
    }
}
