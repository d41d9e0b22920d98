/*
 * Copies one DataRow into typed fields, which are exposed through read-write properties;
 * ConnectionGridReport builds one of these for each row of its data set's first table. The
 * constructor reads each column by name and unboxes it with a direct cast, so the row must contain
 * every named column holding exactly that type.
 */
using System;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    //  Represents one data row of the report.
    public class ConnectionGridReportLineItem
    {
        private int id;
        private string accountNumber;
        private string accountName;
        private string assetNumber;
        private string model;
        private string location;
        private DateTime day;
        private string status;

        #region accessors
        public int Id { get => id; set => id = value;
        }
        public string AccountNumber { get => accountNumber; set => accountNumber = value;
        }
        public string AccountName { get => accountName; set => accountName = value;
        }
        public string AssetNumber { get => assetNumber; set => assetNumber = value;
        }
        public string Model { get => model; set => model = value;
        }
        public string Location { get => location; set => location = value;
        }
        public DateTime Day { get => day; set => day = value;
        }
        public string Status { get => status; set => status = value;
        }
        #endregion accessors

        // constructor
        public ConnectionGridReportLineItem(DataRow dr)
        {
            // A DBNull value, or a value boxed as a different type such as a long Id, throws
            // InvalidCastException here; a missing column name makes the indexer throw instead.
            id = (int)dr["Id"];
            accountNumber = (string)dr["AccountNumber"];
            accountName = (string)dr["AccountName"];
            assetNumber = (string)dr["AssetNumber"];
            model = (string)dr["Model"];
            location = (string)dr["Location"];
            // The DateTime is stored exactly as the column holds it, including any time of day.
            day = (DateTime)dr["Day"];
            status = (string)dr["Status"];
        }
    }

}
