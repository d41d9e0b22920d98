/*
 * Row model plus a static factory that copies a DataTable into a BindingList of these rows, one
 * entry per row in table order.
 */
using Cytatra.VendSys.Model.Enums;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;

namespace Cytatra.VendSys.Model.Account
{
    public class InvGLCodeAccountModel
    {
        /// <summary>
        /// Expects the columns Id, Description, Rate, IsBasedOnPercentOfSales and InvGLCodeTypeId,
        /// and the Id column fills InvGLCodeId. Field&lt;T&gt; throws when a column is missing or
        /// its type does not match. The int and bool fields also throw on DBNull, while Rate maps
        /// DBNull to null. An empty table gives an empty list.
        /// </summary>
        public static BindingList<InvGLCodeAccountModel> BindingListFromDataTable(DataTable dt) {
            BindingList<InvGLCodeAccountModel> invGLCodeAccounts = new BindingList<InvGLCodeAccountModel>();
            foreach (DataRow row in dt.Rows)
            {
                invGLCodeAccounts.Add(new InvGLCodeAccountModel()
                {
                    InvGLCodeId = row.Field<int>("Id"),
                    Description = row.Field<string>("Description"),
                    Rate = row.Field<decimal?>("Rate"),
                    IsBasedOnPercentOfSales = row.Field<bool>("IsBasedOnPercentOfSales"),
                    InvGLCodeType = row.Field<Enums.InvGLCodeType>("InvGLCodeTypeId"),
                });
            }
            return invGLCodeAccounts;
        }
        public int InvGLCodeId { get; set; }
        public string Description { get; set; }
        public decimal? Rate { get; set; }
        public bool IsBasedOnPercentOfSales { get; set; }
        public InvGLCodeType InvGLCodeType { get; set; }
    }
}
