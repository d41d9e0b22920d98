/*
 * Lookup pickers for account setup, each binding a list fetched from the server through
 * ClientProxy. TaxCodeComboBox is reloadable: Load stores its filter, and LoadList fetches at once
 * or, for an on-demand combo, on the first drop-down. Its refresh button clears the TaxCode cache
 * first. The other pickers bind at once in Load.
 */
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>Picker for the tax codes of a region.</summary>
    public class TaxCodeComboBox : ReloadableComboBox
    {
        /// <summary>
        /// Kept so that a later fetch, on drop-down or refresh, repeats the filter of the last
        /// Load.
        /// </summary>
        private int regionId;
        private bool includeInactive;

        public TaxCodeComboBox() : base("TaxCode") { }

        /// <summary>
        /// Reads the ValueMember, which is Id by default, and gives 0 when nothing is selected.
        /// </summary>
        public int TaxCodeId => GetSelectedValue<int>();

        public void Load(int regionId, bool includeInactive)
        {
            this.regionId = regionId;
            this.includeInactive = includeInactive;
            LoadList();
        }

        protected override object FetchList() => ClientProxy.Instance.GetTaxCodes(regionId, includeInactive).Tables[0];
    }

    /// <summary>Picker for tax groups.</summary>
    public class TaxGroupComboBox : BaseAutoSuggestComboBox
    {
        public int TaxGroupId => GetSelectedValue<int>();
        /// <summary>
        /// The Description column or property of the selected record; null when nothing is selected
        /// or the value is missing.
        /// </summary>
        public string Description => GetSelectedValue<string>("Description");

        public void Load(bool includeInactive) => BindList(ClientProxy.Instance.GetTaxGroups(includeInactive));
    }

    /// <summary>Picker for the tax classes of a tax group.</summary>
    public class TaxClassComboBox : BaseAutoSuggestComboBox
    {
        public int TaxClassId => GetSelectedValue<int>();
        public string Description => GetSelectedValue<string>("Description");

        public void Load(int taxGroupId, bool includeInactive) => BindList(ClientProxy.Instance.GetTaxClasses(taxGroupId, includeInactive));
    }

    /// <summary>Picker for states.</summary>
    public class StateComboBox : BaseAutoSuggestComboBox
    {
        /// <summary>
        /// The states come as a dataset, and only its first table is bound.
        /// </summary>
        public void Load(bool includeAll = false) => BindList(ClientProxy.Instance.GetStates(includeAll).Tables[0]);
    }

    /// <summary>Picker for payment terms, optionally with an empty entry first.</summary>
    public class PaymentTermsComboBox : BaseAutoSuggestComboBox
    {
        /// <summary>
        /// WithNullRow puts a new, empty model at index 0 of the fetched list, so the blank entry
        /// comes first.
        /// </summary>
        public void Load(bool includeInactive = false, bool includeNullRow = false) => BindList(WithNullRow(ClientProxy.Instance.GetPaymentTerms(includeInactive), includeNullRow));
    }

    /// <summary>Picker for payment methods.</summary>
    public class PaymentMethodComboBox : BaseAutoSuggestComboBox
    {
        public void Load(bool includeInactive = false) => BindList(ClientProxy.Instance.GetPaymentMethods(includeInactive));
    }

    /// <summary>Picker for account pricing groups.</summary>
    public class PricingGroupComboBox : BaseAutoSuggestComboBox
    {
        public void Load(bool includeAll = false, bool includeInactive = false) => BindList(ClientProxy.Instance.GetAccountPricingGroups(includeAll, includeInactive).Tables[0]);
    }

    /// <summary>Picker for delivery types.</summary>
    public class DeliveryTypeComboBox : BaseAutoSuggestComboBox
    {
        public void Load() => BindList(ClientProxy.Instance.GetDeliveryTypes().Tables[0]);
    }

    /// <summary>Picker for commission groups, optionally with an empty entry first.</summary>
    public class CommissionGroupComboBox : BaseAutoSuggestComboBox
    {
        public int CommissionGroupId => GetSelectedValue<int>();

        /// <summary>
        /// includeAll goes to the server, while the empty row is added here on the client.
        /// </summary>
        public void Load(bool includeInactive, bool includeNullRow, bool includeAll) => BindList(WithNullRow(ClientProxy.Instance.GetCommissionGroups(includeInactive, includeAll), includeNullRow));
    }
}
