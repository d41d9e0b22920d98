/*
 * Models a commissary production run: a run for one warehouse and line holds detail rows, and each
 * row may carry downtime records. FoodProductionModel flattens these into two hand-built XML
 * strings, one for details and one for downtimes. Only the free-text fields are escaped. Both
 * methods read FoodProductionDetails, so it must be set first. Each walks the list on its own, so
 * they can be called in either order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;

namespace Cytatra.VendSys.Model.Commissary
{
    /// <summary>
    /// One stoppage on a line, with TimeSpan down and restart times, a reason and a deleted flag,
    /// all written out by GetDownTimeXml.
    /// </summary>
    public class FoodProductionDownTimeModel
    {
        public int Id { get; set; }
        public int FoodProductionLineId { get; set; }
        public int FoodProductionDetailId { get; set; }
        public TimeSpan DownTime { get; set; }
        public TimeSpan RestartTime { get; set; }
        public string Reason { get; set; }
        public bool IsDeleted { get; set; }
    }

    /// <summary>
    /// A production run for one warehouse, date and line, with an order date range and its detail
    /// rows.
    /// </summary>
    public class FoodProductionModel
    {
        public int Id { get; set; }
        public int WarehouseId { get; set; }
        public DateTime ProductionDate { get; set; }
        public DateTime FoodOrderFromDate { get; set; }
        public DateTime FoodOrderToDate { get; set; }
        public string FoodProductionLineDescription { get; set; }
        public int FoodProductionLineId { get; set; }
        public List<FoodProductionDetailModel> FoodProductionDetails { get; set; }
        

        /// <summary>
        /// Builds a root element holding one fpd element for each detail row that is marked Include
        /// or already has a positive Id. For example, rows (Id 5, Include false), (Id 0, Include
        /// true) and (Id 0, Include false) yield two elements. Where throws if
        /// FoodProductionDetails is null.
        /// </summary>
        public string GetProductXml()
        {
            var sb = new StringBuilder("<root>");

            foreach (
                FoodProductionDetailModel fpd in
                    FoodProductionDetails.Where(d => d.Include || d.Id > 0))
            {
                // These fields are compared to DBNull.Value, so a database null becomes a C# null.
                // string.Format writes null as empty text, which gives an empty element.
                DateTime? useByDate = fpd.UseByDate != DBNull.Value ? (DateTime?)fpd.UseByDate : null;
                TimeSpan? prodStartTime = fpd.ProductionStartTime != DBNull.Value
                                              ? (TimeSpan?) fpd.ProductionStartTime
                                              : null;
                TimeSpan? prodEndTime = fpd.ProductionEndTime != DBNull.Value
                                            ? (TimeSpan?) fpd.ProductionEndTime
                                            : null;
                TimeSpan? breakStartTime = fpd.BreakStartTime != DBNull.Value
                                               ? (TimeSpan?) fpd.BreakStartTime
                                               : null;
                TimeSpan? breakEndTime = fpd.BreakEndTime != DBNull.Value ? (TimeSpan?) fpd.BreakEndTime : null;

                sb.AppendLine("<fpd>");
                sb.AppendLine(string.Format("  <id>{0}</id>", fpd.Id));
                sb.AppendLine(string.Format("  <foodProdId>{0}</foodProdId>", fpd.FoodProductionId));
                sb.AppendLine(string.Format("  <foodProdLineId>{0}</foodProdLineId>", fpd.FoodProductionLineId));
                sb.AppendLine(string.Format("  <prodId>{0}</prodId>", fpd.ProductId));
                sb.AppendLine(string.Format("  <acctId>{0}</acctId>", fpd.AccountId));
                // string.Format without a provider uses the current culture, so date text here
                // depends on the thread's culture settings.
                sb.AppendLine(string.Format("  <dateCreated>{0}</dateCreated>", fpd.DateCreated));
                sb.AppendLine(string.Format("  <userIdCreated>{0}</userIdCreated>", fpd.UserId_CreatedBy));
                sb.AppendLine(string.Format("  <useByDate>{0}</useByDate>", useByDate));
                sb.AppendLine(string.Format("  <prodOrder>{0}</prodOrder>", fpd.ProductionOrder));
                // SecurityElement.Escape turns <, >, &, quotes and apostrophes into entities so
                // allergen text cannot break the markup. A null input comes back null and yields
                // an empty element.
                sb.AppendLine("  <allergens>" + SecurityElement.Escape(fpd.Allergens) + "</allergens>");
                sb.AppendLine(string.Format("  <qty>{0}</qty>", fpd.Qty));
                sb.AppendLine(string.Format("  <prodStartTime>{0}</prodStartTime>", prodStartTime));
                sb.AppendLine(string.Format("  <prodEndTime>{0}</prodEndTime>", prodEndTime));
                sb.AppendLine(string.Format("  <breakStartTime>{0}</breakStartTime>", breakStartTime));
                sb.AppendLine(string.Format("  <breakEndTime>{0}</breakEndTime>", breakEndTime));
                sb.AppendLine(string.Format("  <numberPeople>{0}</numberPeople>", fpd.NumberOfPeople));
                sb.AppendLine(string.Format("  <samples>{0}</samples>", fpd.Samples));
                sb.AppendLine(string.Format("  <overages>{0}</overages>", fpd.Overages));
                sb.AppendLine(string.Format("  <shortages>{0}</shortages>", fpd.Shortages));
                sb.AppendLine(string.Format("  <totalAmtProd>{0}</totalAmtProd>", fpd.TotalAmountOfProduct));
                // Include is written as 1 or 0, unlike the deleted element in GetDownTimeXml,
                // which uses the bool's True or False text.
                sb.AppendLine("  <include>" + (fpd.Include ? "1" : "0") + "</include>");
                sb.AppendLine("  </fpd>");
            }

            sb.Append("</root>");
            return sb.ToString();
        }

        /// <summary>
        /// Writes every downtime of every detail row as an fpdt element, copying the parent row's
        /// ids into each one so it can be linked back. Unlike GetProductXml, it does not filter on
        /// Include or Id, so downtimes of rows left out of the product XML still appear.
        /// </summary>
        public string GetDownTimeXml()
        {
            var sb = new StringBuilder("<root>");

            foreach (FoodProductionDetailModel fpd in FoodProductionDetails)
            {
                // A row with a null downtime list is skipped here, and an empty list adds nothing.
                if (fpd.FoodProductionDownTimes == null)
                    continue;

                foreach (FoodProductionDownTimeModel fpdt in fpd.FoodProductionDownTimes)
                {
                    sb.AppendLine("<fpdt>");
                    sb.AppendLine(string.Format("  <id>{0}</id>", fpdt.Id));
                    // The parent row's Id is written even when it is 0.
                    sb.AppendLine(string.Format("  <foodProdDetId>{0}</foodProdDetId>", fpd.Id));
                    sb.AppendLine(string.Format("  <foodProdId>{0}</foodProdId>", fpd.FoodProductionId));
                    sb.AppendLine(string.Format("  <foodProdLineId>{0}</foodProdLineId>", fpd.FoodProductionLineId));
                    sb.AppendLine(string.Format("  <prodId>{0}</prodId>", fpd.ProductId));
                    sb.AppendLine(string.Format("  <acctId>{0}</acctId>", fpd.AccountId));
                    // TimeSpan formats as hh:mm:ss regardless of culture, so 1 hour 30 minutes
                    // becomes 01:30:00.
                    sb.AppendLine(string.Format("  <downTime>{0}</downTime>", fpdt.DownTime));
                    sb.AppendLine(string.Format("  <restartTime>{0}</restartTime>", fpdt.RestartTime));
                    // Reason is the only free-text field in this element, so it is escaped the
                    // same way as allergens.
                    sb.AppendLine("  <reason>" + SecurityElement.Escape(fpdt.Reason) + "</reason>");
                    sb.AppendLine(string.Format("  <deleted>{0}</deleted>", fpdt.IsDeleted));
                    sb.AppendLine("  </fpdt>");
                }
            }

            sb.Append("</root>");
            return sb.ToString();
        }
    }

    /// <summary>
    /// A production line with id, description and active flag.
    /// </summary>
    public class FoodProductionLineModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
    }
}
