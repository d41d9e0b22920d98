using System.Collections.Generic;
using Cytatra.VendSys.Model.Commissary;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints the commissary order sheets (recipe, nutrition and quantity per product) in the report viewer.
    /// </summary>
    public class PrintCommissaryOrderSheetsForm : ListReportForm
    {
        public PrintCommissaryOrderSheetsForm(List<CommissaryOrderSheetModel> orderSheets) : base("Commissary Order Sheets", "CommissaryOrderSheets", orderSheets)
        {
        }
    }
}
