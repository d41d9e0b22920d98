/*
 * Builds an asset listing from the first table of a data set, with one line item per row in row
 * order. Each AssetListingReportLineItem copies its row's columns into private fields at
 * construction, and its properties simply read and write those fields. Rows must have all thirteen
 * columns present and non-null, since each value is cast directly.
 */
using System;

using System.Data;
using System.Collections.Generic;

namespace Cytatra.VendSys.Reports
{
    public class AssetListingReport
    {
        public List<AssetListingReportLineItem> LineItems = new List<AssetListingReportLineItem>();

        public AssetListingReport(DataSet ds)
        {
            // Only Tables[0] is read, so any further tables in the data set are ignored, and an
            // empty table yields an empty list.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                LineItems.Add(new AssetListingReportLineItem(dr));
            }
        }
    }
    /// <summary>
    /// Holds one asset row's values; the public accessors set fields directly with no checks, so
    /// callers may overwrite any value after construction.
    /// </summary>
    public class AssetListingReportLineItem
    {
        #region Private attributes
        private string route;
        private string assetNumber;
        private string serialNumber;
        private string modelCategory;
        private string model;
        private string owner;
        /// <summary>
        /// Non-nullable, so every row must carry a real install date; there is no way to represent
        /// an unknown one.
        /// </summary>
        private DateTime installDate;
        private string accountNumber;
        private string accountName;
        private string location;
        private string version;
        private string commsNumber;
        private string deviceType;
        #endregion

        #region Public accessors
        public string Route
        {
            get { return route; }
            set { route = value; }
        }
        public string AssetNumber
        {
            get { return assetNumber; }
            set { assetNumber = value; }
        }
        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        public string ModelCategory
        {
            get { return modelCategory; }
            set { modelCategory = value; }
        }

        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        public string Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        public DateTime InstallDate
        {
            get { return installDate; }
            set { installDate = value; }
        }

        public string AccountNumber
        {
            get { return accountNumber; }
            set { accountNumber = value; }
        }

        public string AccountName
        {
            get { return accountName; }
            set { accountName = value; }
        }

        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public string CommsNumber
        {
            get { return commsNumber; }
            set { commsNumber = value; }
        }

        public string DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }
        #endregion

        public AssetListingReportLineItem(DataRow dr)
        {
            // Direct casts rather than Field<T>: a DBNull value in any of these columns throws
            // InvalidCastException, and a missing column throws ArgumentException, so one bad row
            // stops the whole report.
            this.route = (string)dr["Route"];
            this.assetNumber = (string)dr["AssetNumber"];
            this.serialNumber = (string)dr["SerialNumber"];
            this.modelCategory = (string)dr["ModelCategory"];
            this.model = (string)dr["Model"];
            this.owner = (string)dr["Owner"];
            this.installDate = (DateTime)dr["InstallDate"];
            this.accountNumber = (string)dr["AccountNumber"];
            this.accountName = (string)dr["AccountName"];
            this.location = (string)dr["Location"];
            this.version = (string)dr["Version"];
            // The CommsNumber property is filled from the column named CommsDeviceNumber.
            this.commsNumber = (string)dr["CommsDeviceNumber"];
            this.deviceType = (string)dr["DeviceType"];
        }
    }
}
