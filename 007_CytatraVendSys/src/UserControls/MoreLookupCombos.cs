using System.ComponentModel;
using System.Data;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>Picker for cash variance types.</summary>
    public class CashVarianceTypeComboBox : BaseAutoSuggestComboBox
    {
        private DataTable dtTypes;

        public void Load(bool includeInactive)
        {
            dtTypes = ClientProxy.Instance.GetCashVarianceTypes(includeInactive);
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtTypes;
        }
    }

    /// <summary>Picker for planogram types; PlanogramType is the selected type's number.</summary>
    public class PlanogramTypeComboBox : BaseAutoSuggestComboBox
    {
        private DataTable dtTypes;

        public int PlanogramType => GetSelectedValue<int>();

        public void Load()
        {
            dtTypes = ClientProxy.Instance.GetPlanogramTypes().Tables[0];
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtTypes;
        }
    }

    /// <summary>Picker for price types.</summary>
    public class PriceTypeComboBox : BaseAutoSuggestComboBox
    {
        private DataTable dtTypes;

        public void Load()
        {
            dtTypes = ClientProxy.Instance.GetPriceTypes().Tables[0];
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtTypes;
        }
    }

    /// <summary>
    /// Picker for bill changer sets (active ones). The screens only bind its value, so it loads
    /// its list itself when it is first created on a screen (not in the designer).
    /// </summary>
    public class BillChangerSetComboBox : BaseAutoSuggestComboBox
    {
        private BindingList<BillChangerSetModel> sets;

        public void Load()
        {
            sets = ClientProxy.Instance.GetBillChangerSets(false);
            BindDataSource();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime && DataSource == null)
                Load();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = sets;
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
