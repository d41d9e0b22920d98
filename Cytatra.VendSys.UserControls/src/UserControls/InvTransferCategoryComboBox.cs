/*
 * Lists inventory transfer categories in a refreshable auto-suggest combo box and filters them by
 * type. Each public Load overload stores its flags in fields and ends in the private Load. That
 * method fetches the categories with only the inactive filter applied on the server side. It keeps
 * those whose sales, purchase, route or other type was requested, optionally after a blank row.
 * The bound list is assigned on the UI thread, and the refresh button clears the cache and repeats
 * the load with the stored flags. The Id, model, description and GL account number of the
 * selection are read from the selected item.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.WebServiceProxy;
using System.Collections.Generic;
using System.ComponentModel;

namespace Cytatra.VendSys.UserControls
{
    public class InvTransferCategoryComboBox : BaseAutoSuggestComboBox
    {
        /// <summary>
        /// Rebuilt on every load. It is null until the first Load runs.
        /// </summary>
        private List<InvTransferCategoryModel> categories;
        private bool includeInactive;
        private bool includeSales;
        private bool includePurchase;
        private bool includeRoute;
        private bool includeOther;
        /// <summary>
        /// Only the six-argument overload sets this flag. The five-argument overload leaves it as
        /// it was, so an earlier blank-row setting carries over to later loads.
        /// </summary>
        private bool includeNull;

        /// <summary>
        /// Nullable because the optional blank row has a null Id.
        /// </summary>
        public int? InvTransferCategoryId => GetSelectedValue<int?>();
        public InvTransferCategoryModel InvTransferCategory
        {
            get
            {
                // With nothing selected this returns null, and Description and GLAccountNumber
                // then yield null through the null-conditional access.
                if (SelectedItem == null)
                    return null;

                return (InvTransferCategoryModel)SelectedItem.ListObject;
            }
        }
        public string Description => InvTransferCategory?.Description;
        public string GLAccountNumber => InvTransferCategory?.GLAccountNumber;


        public InvTransferCategoryComboBox()
        {
            AddRefreshButton();
        }

        public void Load(bool includeInactive, bool includeSales, bool includePurchase, bool includeRoute, bool includeOther, bool includeNull)
        {
            this.includeNull = includeNull;
            Load(includeInactive, includeSales, includePurchase, includeRoute, includeOther);
        }

        /// <summary>Active sales or purchase categories.</summary>
        public void Load(bool isPurchases, bool isSales)
        {
            // The parameter order differs from the callee: isPurchases goes to the includePurchase
            // slot. For example, Load(true, false) loads active purchase categories only.
            Load(false, isSales, isPurchases, false, false);
        }

        /// <summary>Active purchase categories, with a blank row when asked (a supplier's default category).</summary>
        public void Load(bool loadNoneOption)
        {
            // For example, Load(true) gives a blank row followed by the active purchase
            // categories.
            Load(false, false, true, false, false, loadNoneOption);
        }

        public void Load(bool includeInactive, bool includeSales, bool includePurchase, bool includeRoute, bool includeOther)
        {
            this.includeInactive = includeInactive;
            this.includeSales = includeSales;
            this.includePurchase = includePurchase;
            this.includeRoute = includeRoute;
            this.includeOther = includeOther;

            Load();
        }

        private void Load()
        {
            PerfTimer timer = new PerfTimer("InvTransferCategoryComboBox", true);
            categories = new List<InvTransferCategoryModel>();

            // Only the active/inactive filter is passed to the proxy. Type filtering happens in
            // the loop below.
            BindingList<InvTransferCategoryModel> categoryData = ClientProxy.Instance.GetInvTransferCategories(includeInactive);

            // The blank row is added before the fetched categories, so it appears first in the
            // list.
            if (includeNull)
                categories.Add(new InvTransferCategoryModel
                                {
                                    Id = null,
                                    Description = string.Empty,
                                    Active = true,
                                    CompanyName = string.Empty,
                                    GLAccountNumber = string.Empty
                                });

            // The else-if chain adds each category at most once, even when it matches several
            // requested types. If every type flag is false, the list holds only the blank row, or
            // nothing at all.
            foreach (InvTransferCategoryModel category in categoryData)
            {
                if (includeSales && category.IsSalesCategory)
                    categories.Add(category);
                else if (includePurchase && category.IsPurchaseCategory)
                    categories.Add(category);
                else if (includeRoute && category.IsRouteCategory)
                    categories.Add(category);
                else if (includeOther && category.IsOtherCategory)
                    categories.Add(category);
            }

            BindDataSource();
            timer.Stop();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = categories;
            SelectSingleRecord();
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate("InvTransferCategory");
            Load();
        }
    }
}
