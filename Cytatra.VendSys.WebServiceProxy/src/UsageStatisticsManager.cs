using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Timers;
using System.Xml;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.WebServiceProxy
{
    /// <summary>
    /// Manages the sending of usage statistics to the server.
    /// </summary>
    public class UsageStatisticsManager
    {
        #region " Constants "

        /// <summary>
        /// 1,800,000 ms is 30 minutes between uploads.
        /// </summary>
        private const int UPDATE_INTERVAL = 1800000; // 30 mins

        #endregion

        #region " Members "

        /// <summary>
        /// Counts per distinct usage type and description pair; keys match through UsageStatistic's
        /// Equals and GetHashCode overrides.
        /// </summary>
        Dictionary<UsageStatistic, int> stats = new Dictionary<UsageStatistic, int>();

        private System.Timers.Timer updateTimer;

        private object statsLockObject = new object();

        private bool updating;

        #endregion

        #region " Properties "

        /// <summary>
        /// Gets a value indicating whether this instance is running.
        /// </summary>
        /// <value><c>true</c> if running; otherwise, <c>false</c>.</value>
        public bool Running
        {
            get { return ((updateTimer != null) && updateTimer.Enabled); }
        }

        #endregion

        #region " Methods "

        /// <summary>
        /// Starts the usage statistics manager.
        /// </summary>
        public void Start()
        {
            // Start may run only once per Stop; a second Start without Stop throws.
            if (updateTimer != null)
            {
                throw new InvalidOperationException("Usage statistics manager is already running");
            }

            //Create the timer
            updateTimer = new System.Timers.Timer(UPDATE_INTERVAL);
            updateTimer.Elapsed += updateTimer_Elapsed;

            //Start the timer
            updateTimer.Start();
        }

        /// <summary>
        /// Stops the usage statistics manager.
        /// </summary>
        public void Stop()
        {
            if (updateTimer != null)
            {
                // Sends the pending counts before stopping, but only when logged in; otherwise
                // they stay in memory.
                try
                {
                    if (Security.IsLoggedIn)
                    {
                        UpdateToDatabase();
                    }
                }
                finally
                {
                    updateTimer.Stop();
                    updateTimer.Dispose();
                    updateTimer = null;
                }
            }
        }

        private void updateTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Skips this tick while an upload is still running, so a slow upload is not overlapped
            // by the next timer event.
            if (!updating)
            {
                UpdateToDatabase();
            }
        }

        /// <summary>
        /// Updates to database.
        /// </summary>
        private void UpdateToDatabase()
        {
            try
            {
                updating = true;

                // The count is read outside the lock, so an empty set is skipped without locking
                // or calling the server.
                if (stats.Count > 0)
                {
                    // The lock covers both the upload and the Clear, so counts recorded during the
                    // upload wait and are not lost by the Clear.
                    lock (statsLockObject)
                    {
                        String usageStatsXml = BuildUsageStatsXml();
                        
                        ClientProxy.Instance.UpdateUsageStatistics(usageStatsXml);             

                        // The counts are only cleared after a successful upload; if the call
                        // throws, they are kept for the next try.
                        stats.Clear();
                    }
                }
            }
            finally
            {
                // Reset in finally so a failed upload does not stop later ticks from uploading.
                updating = false;
            }
        }

        /// <summary>
        /// Builds the usage stats XML.
        /// </summary>
        /// <returns>String container XML representing the usage statistics</returns>
        private string BuildUsageStatsXml()
        {
            // The caller must hold statsLockObject, since this enumerates the dictionary.
            StringBuilder sb = new StringBuilder();
            XmlWriter w = new XmlTextWriter(new StringWriter(sb));

            w.WriteStartElement("root");

            foreach (UsageStatistic stat in stats.Keys)
            {
                // Each statistic becomes one element, for example u ut="X" d="Y" ct="3".
                w.WriteStartElement("u");

                w.WriteAttributeString("ut", stat.UsageType.ToString()); //Usage type
                w.WriteAttributeString("d", stat.Description); //Description

                int count = stats[stat];

                w.WriteAttributeString("ct", count.ToString()); //Usage count

                w.WriteEndElement();
            }

            w.WriteEndElement();
            w.Flush();
            w.Close();

            return sb.ToString();
        }

        /// <summary>
        /// Records the usage.
        /// </summary>
        /// <param name="usageType">Type of the usage.</param>
        /// <param name="description">The description.</param>
        public void RecordUsage(UsageType usageType, String description)
        {
            // Each call makes a new key object; equal type and description map it onto the
            // existing entry.
            var usageStat = new UsageStatistic(usageType, description);

            lock (statsLockObject)
            {
                if (stats.ContainsKey(usageStat))
                {
                    // The first call for a pair stores 1 and each later call adds one.
                    stats[usageStat]++;
                }
                else
                {
                    stats.Add(usageStat, 1);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Encapsulates a single usage statistic.
    /// </summary>
    public class UsageStatistic : IComparable<UsageStatistic>, IEqualityComparer<UsageStatistic>
    {
        #region Members

        private UsageType usageType;
        private String description;

        #endregion // Members

        #region Properties

        public UsageType UsageType
        {
            get { return usageType; }
        }

        public String Description
        {
            get { return description; }
        }

        #endregion // Properties

        #region Constructor

        public UsageStatistic(UsageType usageType, String description)
        {
            this.usageType = usageType;
            this.description = description;
        }

        #endregion // Constructor

        #region IComparable<UsageStatistic> Members

        /// <summary>
        /// Only tells equal (0) from unequal (-1) and gives no ordering, so it is not fit for
        /// sorting.
        /// </summary>
        public int CompareTo(UsageStatistic other)
        {
            //We want to simply compare whether this object is the same as the other so we need to compare all properties of the object and ensure they are the same
            if (Equals(this, other))
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        #endregion // IComparable<UsageStatistic> Members

        #region IEqualityComparer<UsageStatistic> Members

        public bool Equals(UsageStatistic x, UsageStatistic y)
        {
            //If all the parameters of the two objects are the same then they are equal
            if ((x.UsageType == y.UsageType) && (x.Description == y.Description))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Delegates to the override, which combines the type and the description.
        /// </summary>
        public int GetHashCode(UsageStatistic obj)
        {
            return obj.GetHashCode();
        }

        #endregion // IEqualityComparer<UsageStatistic> Members
        
        #region Methods

        /// <summary>
        /// Equality needs the exact type and matching type and description; a null argument throws
        /// because GetType is called on it.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj.GetType() != typeof(UsageStatistic))
            {
                return false;
            }
            else
            {
                UsageStatistic s = (UsageStatistic)obj;

                return (this.CompareTo(s) == 0);
            }
        }

        public override string ToString()
        {
            return String.Format("{0} {1}", this.UsageType.ToString(), this.Description.ToString());
        }

        public override int GetHashCode()
        {
            // Matches Equals: equal type and description always give the same hash. A null
            // description throws here.
            return this.UsageType.GetHashCode() ^ this.Description.GetHashCode();
        }

        #endregion // Methods
    }
}
