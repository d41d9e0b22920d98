using System.ComponentModel;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>Picker for cash variance types.</summary>
    public class CashVarianceTypeComboBox : BaseAutoSuggestComboBox
    {
        public void Load(bool includeInactive) => BindList(ClientProxy.Instance.GetCashVarianceTypes(includeInactive));
    }

    /// <summary>Picker for planogram types; PlanogramType is the selected type's number.</summary>
    public class PlanogramTypeComboBox : BaseAutoSuggestComboBox
    {
        public int PlanogramType => GetSelectedValue<int>();

        public void Load() => BindList(ClientProxy.Instance.GetPlanogramTypes().Tables[0]);
    }

    /// <summary>Picker for price types.</summary>
    public class PriceTypeComboBox : BaseAutoSuggestComboBox
    {
        public void Load() => BindList(ClientProxy.Instance.GetPriceTypes().Tables[0]);
    }

    /// <summary>
    /// Picker for bill changer sets (active ones). The screens only bind its value, so it loads
    /// its list itself when it is first created on a screen (not in the designer).
    /// </summary>
    public class BillChangerSetComboBox : BaseAutoSuggestComboBox
    {
        public void Load() => BindList(ClientProxy.Instance.GetBillChangerSets(false));

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime && DataSource == null)
                Load();
        }
    }

    /// <summary>Picker for commissary price codes; the screen fills and binds it (Binder.LoadAndBindComboEditor).</summary>
    public class PriceCodeComboBox : BaseAutoSuggestComboBox
    {
    }

    /// <summary>Picker for product classes; the screen fills and binds it (Binder.LoadAndBindComboEditor).</summary>
    public class ProductClassComboBox : BaseAutoSuggestComboBox
    {
    }
}
