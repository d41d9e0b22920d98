/*
 * A serializable pair of id and description for a custom sales report group.
 */
using System;

namespace Cytatra.VendSys.Model.Reports
{
    [Serializable]
    public class CustomSalesReportGroupModel
    {
        public int Id { get; set; }

        public string Description { get; set; }
    }
}
