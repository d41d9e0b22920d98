/*
 * Records when a named timing run began: the constructor can start it at once, Start sets the
 * running flag and stamps the local clock time, and Stop clears the flag.
 */
using System;

namespace Cytatra.VendSys.Core
{
    public class PerfTimer
    {
        #region Public Methods

        public PerfTimer(string name, bool startImmediately)
        {
            this.name = name;
            if (startImmediately) Start();
        }

        public void Start()
        {
            running = true;
            // Calling Start again overwrites the earlier stamp.
            startTime = DateTime.Now;
        }

        public void Stop()
        {
            if (running) running = false;
        }

        #endregion

        #region Private Fields
        private DateTime startTime;
        private bool running;
        private string name;
        #endregion
    }
}
