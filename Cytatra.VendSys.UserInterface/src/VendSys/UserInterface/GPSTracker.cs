/*
 * Polls the web service for route GPS positions on a Windows Forms timer and hands each result to
 * listeners as events. Start builds the timer once and starts it. Each tick asks for data changed
 * since lastUpdate, advances lastUpdate and raises OnGPSDataUpdated, or raises OnGPSDataError if
 * anything throws. Stop disposes the timer, so a later Start builds a fresh one.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Timer object that periodically returns updated GPS data from Vendsys Mobile devices
    /// </summary>
    [System.ComponentModel.Description("Timer object that periodically returns updated GPS data from Vendsys Mobile devices")]
    [System.ComponentModel.DefaultEvent("OnGPSDataUpdated")]
    public class GPSTracker
    {
        public event GPSDataUpdateEventHandler OnGPSDataUpdated;
        public event GPSDataErrorEventHandler OnGPSDataError;
        
        public delegate void GPSDataUpdateEventHandler(object sender, GPSDataEventArgs e);
        public delegate void GPSDataErrorEventHandler(object sender, GPSDataErrorEventArgs e);

        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the web call and all event
        /// handlers run there and block the UI until they return.
        /// </summary>
        private System.Windows.Forms.Timer pollTimer;

        /// <summary>
        /// The DateTime.Now initializer is always replaced by the constructor argument; the value
        /// is the lower bound sent with the next poll.
        /// </summary>
        private DateTime lastUpdate = DateTime.Now;

        private int pollIntervalMilliseconds = 5000;
        
        private int regionId;
        private int warehouseId;

        private bool running;
        public bool Running { get { return running; } }
        
        public GPSTracker(int regionId, int warehouseId, DateTime lastUpdate, int pollIntervalMilliseconds)
        {
            this.regionId = regionId;
            this.warehouseId = warehouseId;
            this.lastUpdate = lastUpdate;
            this.pollIntervalMilliseconds = pollIntervalMilliseconds;
        }

        public void Start()
        {
            // A timer kept from an earlier Start is restarted as is, so the Tick handler is
            // attached only once.
            if (pollTimer == null)
            {
                pollTimer = new Timer();
                pollTimer.Interval = pollIntervalMilliseconds;
                pollTimer.Tick += new EventHandler(pollTimer_Tick);
            }

            pollTimer.Start();
            running = true;
        }

        void pollTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                DateTime pollStart = DateTime.Now;
                DataSet routeGPSDataSet = ClientProxy.Instance.GetRouteGPSTrackingInfo(regionId, warehouseId, lastUpdate, null);
                // Moves forward only after the call succeeds, so a failed poll is retried from the
                // same time. It moves to when the call began, so positions changed during the call
                // are asked for again by the next poll.
                lastUpdate = pollStart;

                if (OnGPSDataUpdated != null)
                {
                    OnGPSDataUpdated(this, new GPSDataEventArgs(routeGPSDataSet));
                }
            }
            catch (Exception ex)
            {
                if (OnGPSDataError != null)
                {
                    OnGPSDataError(this, new GPSDataErrorEventArgs(ex));
                }
            }
        }

        /// <summary>
        /// Does nothing if Start was never called; Running becomes false only here.
        /// </summary>
        public void Stop()
        {
            if (pollTimer != null)
            {
                pollTimer.Stop();
                pollTimer.Dispose();
                pollTimer = null;
                running = false;
            }
        }
    }

    public class GPSDataEventArgs : EventArgs
    {
        private DataSet gpsDataSet;
        public DataSet GpsDataSet { get { return gpsDataSet; } }

        public GPSDataEventArgs(DataSet gpsDataSet)
        {
            this.gpsDataSet = gpsDataSet;
        }
    }

    public class GPSDataErrorEventArgs : EventArgs
    {
        private Exception error;
        public Exception Error { get { return error; } }

        public GPSDataErrorEventArgs(Exception error)
        {
            this.error = error;
        }
    }
}
