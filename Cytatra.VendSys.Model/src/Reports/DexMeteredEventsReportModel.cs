/*
 * Holds one row of a DEX metered events report. It records the connect date, the account and
 * asset, and the event code with its type, description, definition, parameter and count. It also
 * holds an MDB error code, and each code is paired with a flag saying whether it is known.
 */
using System;

namespace Cytatra.VendSys.Model.Reports
{
    public class DexMeteredEventsReportModel
    {
        #region Public Properties

        public DateTime ConnectDate { get; set; }

        public string  AccountName { get; set; }

        public string Location { get; set; }

        public string AssetNumber { get; set; }

        public string EventCode { get; set; }

        public bool IsKnownEvent { get; set; }

        public string EventType { get; set; }

        public string Description { get; set; }

        public string Definition { get; set; }

        public string Parameter { get; set; }

        public int EventCount { get; set; }

        public string Active { get; set; }

        public string MdbErrorCode { get; set; }

        public bool IsKnownMdbError { get; set; }

        public int AccountId { get; set; }

        public int AssetId { get; set; }

        #endregion
    }
}
