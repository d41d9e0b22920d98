using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Represents a collection of <see cref="ServiceCardReportLineItem"/>.
    /// </summary>
    /// <remarks>
    /// Service cards are printed in columns of 14. Each line item represents a single product that should be serviced.
    /// </remarks>
    public class ServiceCardReport
    {
        private const int SERVICE_CARD_ITEMS = 14;

        /// <summary>
        /// The line items to be displayed on the service card.
        /// </summary>
        public List<ServiceCardReportLineItem> LineItems = new List<ServiceCardReportLineItem>();

        /// <summary>
        /// Initializes a new <see cref="ServiceCardReport"/> object.
        /// </summary>
        /// <param name="dataSets">A collection of <see cref="DataSet"/> objects.</param>
        /// <param name="excludeBillChangers">Indicates if bill changers should be excluded from the report.</param>
        public ServiceCardReport(List<DataSet> dataSets, bool excludeBillChangers)
        {
            foreach (DataSet ds in dataSets)
            {
                // Line items are appended in the order the data sets are given, and within each
                // data set in product-row order, so cards for one visit stay together.
                this.AddDataSet(ds, excludeBillChangers);
            }
        }

        private void AddDataSet(DataSet ds, bool excludeBillChangers)
        {
            // Table 1 holds the visit header and table 0 its product rows; only the first header
            // row is read. A data set with no header row throws here, before any line item is
            // added.
            DataRow drHeader = ds.Tables[1].Rows[0];
            // A bill changer is recognised by ModelClassId "B". When excluded, the whole data set
            // is skipped, so none of its products reach the report.
            if (excludeBillChangers && drHeader["ModelClassId"].ToString() == "B")
                return;
            DataTable dtProducts = ds.Tables[0];
            // A visit with no product rows adds no line items and so produces no card.
            for (int i = 0; i < dtProducts.Rows.Count; i++)
            {
                DataRow dr = dtProducts.Rows[i];
                // Integer division groups products fourteen to a card, numbered from 1: rows 0-13
                // go on card 1, rows 14-27 on card 2, so 30 products give cards 1, 2 and 3.
                int cardNumber = (i / SERVICE_CARD_ITEMS) + 1;

                // Every line item copies the full header, so each product row carries the account,
                // address, machine, route and schedule of its visit.
                this.LineItems.Add(new ServiceCardReportLineItem(drHeader, cardNumber, dr));
            }              
        }        
    }

    /// <summary>
    /// Represents a single line item (a product) to be displayed on a service card.
    /// </summary>
    /// <remarks>
    /// Service cards are printed in columns of 14, each of which represents a single <see cref="ServiceCardReportLineItem"/>.
    /// </remarks>
    public class ServiceCardReportLineItem
    {        
        private string id;
        /// <summary>
        /// Gets/Sets the Id.
        /// </summary>
        public string ServiceId
        {
            get { return this.id; }
            set { this.id = value; }
        }

        private int cardNumber;
        /// <summary>
        /// Gets/Sets the Card Number.
        /// </summary>
        public int CardNumber
        {
            get { return this.cardNumber; }
            set { this.cardNumber = value; }
        }

        /// <summary>
        /// The constructor never assigns TotalCards, so it stays 0 unless a caller sets it.
        /// </summary>
        private int totalCards;
        /// <summary>
        /// Gets/Sets the Total Cards.
        /// </summary>
        public int TotalCards
        {
            get { return this.totalCards; }
            set { this.totalCards = value; }
        }

        private string accountName;
        /// <summary>
        /// Gets/Sets the Account Name.
        /// </summary>
        public string AccountName
        {
            get { return this.accountName; }
            set { this.accountName = value; }
        }


        private string address1;
        /// <summary>
        /// Gets/Sets the Address 1.
        /// </summary>
        public string Address1
        {
            get { return this.address1; }
            set { this.address1 = value; }
        }

        private string address2;
        /// <summary>
        /// Gets/Sets the Address 2.
        /// </summary>
        public string Address2
        {
            get { return this.address2; }
            set { this.address2 = value; }
        }

        private string cityStateZip;
        /// <summary>
        /// Gets/Sets the City State ZIP.
        /// </summary>
        public string CityStateZip
        {
            get { return this.cityStateZip; }
            set { this.cityStateZip = value; }
        }

        private string assetNumber;
        /// <summary>
        /// Gets/Sets the Asset Number.
        /// </summary>
        public string AssetNumber
        {
            get { return this.assetNumber; }
            set { this.assetNumber = value; }
        }
        
        private string assetModel;
        /// <summary>
        /// Gets/Sets the Asset Model.
        /// </summary>
        public string AssetModel
        {
            get { return this.assetModel; }
            set { this.assetModel = value; }
        }

        private string location;
        /// <summary>
        /// Gets/Sets the Location.
        /// </summary>
        public string Location
        {
            get { return this.location; }
            set { this.location = value; }
        }

        private string restockType;
        /// <summary>
        /// Gets/Sets the Restock Type.
        /// </summary>
        public string RestockType
        {
            get { return this.restockType; }
            set { this.restockType = value; }
        }
        
        private string route;
        /// <summary>
        /// Gets/Sets the Route.
        /// </summary>
        public string Route
        {
            get { return this.route; }
            set { this.route = value; }
        }

        private DateTime scheduleDate;
        /// <summary>
        /// Gets/Sets the Schedule Date.
        /// </summary>
        public DateTime ScheduleDate
        {
            get { return this.scheduleDate; }
            set { this.scheduleDate = value; }
        }

        private string schedule;
        /// <summary>
        /// Gets/Sets the Schedule.
        /// </summary>
        public string Schedule
        {
            get { return this.schedule; }
            set { this.schedule = value; }
        }

        private string product;
        /// <summary>
        /// Gets/Sets the Product.
        /// </summary>
        public string Product
        {
            get { return this.product; }
            set { this.product = value; }
        }

        private int par;
        /// <summary>
        /// Gets/Sets the Par.
        /// </summary>
        public int Par
        {
            get { return this.par; }
            set { this.par = value; }
        }

        private decimal price;
        /// <summary>
        /// Gets/Sets the Price.
        /// </summary>
        public decimal Price
        {
            get { return this.price; }
            set { this.price = value; }
        }
        
        public ServiceCardReportLineItem(DataRow dr, int cardNumber, DataRow drDetail)
        {
            // A visit whose products span several cards gets a suffixed id from the second card
            // on: header Id 512 yields "512", "512/2", "512/3". The first card keeps the bare id,
            // so a single-card visit has no suffix.
            this.id = String.Format("{0}{1}", dr["Id"], (cardNumber > 1 ? String.Format("/{0}", cardNumber) : ""));            
            this.cardNumber = cardNumber;
            // The direct casts throw if a column is DBNull or holds another type; every header
            // field read here must be present and non-null.
            this.assetNumber = (string)dr["Machine"];
            this.accountName = (string)dr["AccountName"];
            this.address1 = (string)dr["Address1"];
            this.address2 = (string)dr["Address2"];
            this.cityStateZip = (string)dr["CityStateZip"];
            this.location = (string)dr["Location"];
            this.assetModel = (string)dr["Model"];
            this.restockType = (string)dr["RestockType"];
            this.route = (string)dr["Route"];
            // ScheduleDate must hold a DateTime value; a null or string value makes this cast
            // throw.
            this.scheduleDate = (DateTime)dr["ScheduleDate"];
            this.schedule = (string)dr["Schedule"];
            // The product name shown on the card comes from the "Action" column of the product
            // row.
            this.product = (string)drDetail["Action"];
            // Par must be stored as a 32-bit integer and Price as a decimal; other numeric column
            // types make these unboxing casts throw.
            this.par = (int)drDetail["Par"];
            this.price = (decimal)drDetail["Price"];            
        }

    }
}
