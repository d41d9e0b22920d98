using System.Collections.Generic;
using Cytatra.VendSys.Model.Commissary;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints the commissary labels created for a production run in the report viewer.
    /// </summary>
    public class PrintCommissaryLabelsForm : ListReportForm
    {
        public PrintCommissaryLabelsForm(List<CommissaryLabelModel> labels) : base("Commissary Labels", "CommissaryLabels", labels)
        {
        }
    }
}
