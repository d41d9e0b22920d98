using System.Collections.Generic;
using System.Data;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Commission;
using Cytatra.VendSys.Model.Tax;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>Picker for the tax codes of a region.</summary>
    public class TaxCodeComboBox : BaseAutoSuggestComboBox
    {
        private int regionId;
        private bool includeInactive;
        private DataTable dtTaxCodes;

        public TaxCodeComboBox()
        {
            AddRefreshButton();
        }

        public int TaxCodeId => GetSelectedValue<int>();

        public void Load(int regionId, bool includeInactive)
        {
            this.regionId = regionId;
            this.includeInactive = includeInactive;
            dtTaxCodes = ClientProxy.Instance.GetTaxCodes(regionId, includeInactive).Tables[0];
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtTaxCodes;
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate("TaxCode");
            Load(regionId, includeInactive);
        }
    }

    /// <summary>Picker for tax groups.</summary>
    public class TaxGroupComboBox : BaseAutoSuggestComboBox
    {
        private List<TaxGroupModel> taxGroups;

        public int TaxGroupId => GetSelectedValue<int>();
        public string Description => GetSelectedValue<string>("Description");

        public void Load(bool includeInactive)
        {
            taxGroups = ClientProxy.Instance.GetTaxGroups(includeInactive);
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = taxGroups;
        }
    }

    /// <summary>Picker for the tax classes of a tax group.</summary>
    public class TaxClassComboBox : BaseAutoSuggestComboBox
    {
        private List<TaxClassModel> taxClasses;

        public int TaxClassId => GetSelectedValue<int>();
        public string Description => GetSelectedValue<string>("Description");

        public void Load(int taxGroupId, bool includeInactive)
        {
            taxClasses = ClientProxy.Instance.GetTaxClasses(taxGroupId, includeInactive);
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = taxClasses;
        }
    }

    /// <summary>Picker for states.</summary>
    public class StateComboBox : BaseAutoSuggestComboBox
    {
        private DataTable dtStates;

        public void Load(bool includeAll = false)
        {
            dtStates = ClientProxy.Instance.GetStates(includeAll).Tables[0];
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtStates;
        }
    }

    /// <summary>Picker for payment terms, optionally with an empty entry first.</summary>
    public class PaymentTermsComboBox : BaseAutoSuggestComboBox
    {
        private List<PaymentTermsModel> terms;

        public void Load(bool includeInactive = false, bool includeNullRow = false)
        {
            terms = WithNullRow(ClientProxy.Instance.GetPaymentTerms(includeInactive), includeNullRow);
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = terms;
        }
    }

    /// <summary>Picker for payment methods.</summary>
    public class PaymentMethodComboBox : BaseAutoSuggestComboBox
    {
        private List<PaymentMethodModel> methods;

        public void Load(bool includeInactive = false)
        {
            methods = ClientProxy.Instance.GetPaymentMethods(includeInactive);
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = methods;
        }
    }

    /// <summary>Picker for account pricing groups.</summary>
    public class PricingGroupComboBox : BaseAutoSuggestComboBox
    {
        private DataTable dtGroups;

        public void Load(bool includeAll = false, bool includeInactive = false)
        {
            dtGroups = ClientProxy.Instance.GetAccountPricingGroups(includeAll, includeInactive).Tables[0];
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtGroups;
        }
    }

    /// <summary>Picker for delivery types.</summary>
    public class DeliveryTypeComboBox : BaseAutoSuggestComboBox
    {
        private DataTable dtTypes;

        public void Load()
        {
            dtTypes = ClientProxy.Instance.GetDeliveryTypes().Tables[0];
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtTypes;
        }
    }

    /// <summary>Picker for commission groups, optionally with an empty entry first.</summary>
    public class CommissionGroupComboBox : BaseAutoSuggestComboBox
    {
        private List<CommissionGroupModel> groups;

        public int CommissionGroupId => GetSelectedValue<int>();

        public void Load(bool includeInactive, bool includeNullRow, bool includeAll)
        {
            groups = WithNullRow(ClientProxy.Instance.GetCommissionGroups(includeInactive, includeAll), includeNullRow);
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = groups;
        }
    }
}
