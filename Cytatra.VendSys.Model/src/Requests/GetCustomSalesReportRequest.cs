using System;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.Model.Requests
{
    /// <summary>
    /// Custom sales report criteria; for the id filters, 0 means no filter.
    /// </summary>
    public class GetCustomSalesReportRequest
    {
        /// <summary>
        /// Gets or sets the region to use
        /// </summary>
        public int RegionId { get; set; }

        /// <summary>
        /// Gets or sets the warehouse to use.  If 0 is supplied, warehouse will not be used as a filter
        /// </summary>
        public int WarehouseId { get; set; }

        /// <summary>
        /// Gets or sets the account to use.  If 0 is supplied, account will not be used as a filter
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// Gets or sets the route to use.  If 0 is supplied, route will not be used as a filter
        /// </summary>
        public int RouteId { get; set; }

        /// <summary>
        /// Gets or sets the asset to use.  If 0 is supplied, asset will not be used as a filter
        /// </summary>
        public int AssetId { get; set; }

        /// <summary>
        /// Gets or sets the model category to use.  If 0 is supplied, model category will not be used as a filter
        /// </summary>
        public int ModelCategoryId { get; set; }

        /// <summary>
        /// Gets or sets the product category to use.  If 0 is supplied, product category will not be used as a filter
        /// </summary>
        public int ProductCategoryId { get; set; }

        /// <summary>
        /// Gets or sets the product group to use.  If 0 is supplied, product group will not be used as a filter
        /// </summary>
        public int ProductGroupId { get; set; }

        /// <summary>
        /// Gets or sets the product to use.  If 0 is supplied, product will not be used as a filter
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// Gets or sets the from date 
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Gets or sets the to date 
        /// </summary>
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Gets or sets the id of the report level to use as first row grouping condition
        /// </summary>
        public int GroupBy1 { get; set; }

        /// <summary>
        /// Gets or sets the id of the report level to use as second row grouping condition
        /// </summary>
        public int GroupBy2 { get; set; }

        /// <summary>
        /// Gets or sets the id of the report level to use as third row grouping condition
        /// </summary>
        public int GroupBy3 { get; set; }

        /// <summary>
        /// Gets or sets the id of the report level to use as fourth row grouping condition
        /// </summary>
        public int GroupBy4 { get; set; }

        /// <summary>
        /// Gets or sets the id of the report level to use as fifth row grouping condition
        /// </summary>
        public int GroupBy5 { get; set; }

        /// <summary>
        /// Gets or sets the id of the report level to use as sixth row grouping condition
        /// </summary>
        public int GroupBy6 { get; set; }

        /// <summary>
        /// Gets or sets the account category to use.  If 0 is supplied, account category will not be used as a filter
        /// </summary>
        public int AccountCategoryId { get; set; }

        /// <summary>
        /// Gets or sets the usda compliance level to use.  If 0 is supplied, usda compliance level will not be used as a filter
        /// </summary>
        public int UsdaComplianceLevelId { get; set; }

        /// <summary>
        /// Gets or sets the nutritional group to use.  If 0 is supplied, nutritional group will not be used as a filter
        /// </summary>
        public int NutritionalGroupId { get; set; }

        /// <summary>
        /// Gets or sets whether only select products should be included, Filters Physical machines only
        /// </summary>
        public bool OnlyFitPickSelectProducts { get; set; }

        /// <summary>
        /// Gets or sets whether to include waste in report
        /// </summary>
        public bool IncludeWaste { get; set; }

        /// <summary>
        /// Gets or sets whether to include vending in report
        /// </summary>
        public bool IncludeVending { get; set; }

        /// <summary>
        /// Gets or sets whether to include markets in report
        /// </summary>
        public bool IncludeMarkets { get; set; }

        /// <summary>
        /// LocationId has no documented no-filter value.
        /// </summary>
        public int LocationId { get; set; }

        public bool IncludeOCS { get; set; }

        /// <summary>
        /// A null category presumably leaves the filter unset; it is the only nullable filter in
        /// this request.
        /// </summary>
        public int? InvTransferCategoryId { get; set; }

        /// <summary>
        /// Adds the sales GL account to the output.
        /// </summary>
        public bool ShowSalesGLAccount { get; set; }
    }
}
