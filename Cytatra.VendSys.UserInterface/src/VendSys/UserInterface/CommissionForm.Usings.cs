namespace Cytatra.VendSys.UserInterface
{
    using Infragistics.Win.UltraWinEditors;
    using Cytatra.VendSys.Core;
    using Cytatra.VendSys.Model;
    using Cytatra.VendSys.Model.Commission;
    using static Cytatra.VendSys.Model.Commission.CommissionModel;
    using Cytatra.VendSys.WebServiceProxy;

    using static Cytatra.VendSys.Model.Commission.CommissionConstants;
    using Infragistics.Win.UltraWinTabControl;

    public partial class CommissionForm : BaseDataForm
    {
    }
}
