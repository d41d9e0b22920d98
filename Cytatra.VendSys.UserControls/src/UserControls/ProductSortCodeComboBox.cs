/*
 * Fills an auto-suggest combo box with product sort codes of one kind, chosen by a letter. A
 * caller sets SortType, then calls Load with the inactive and blank-row flags. Those flags are
 * kept in fields so the refresh button can repeat the same query. The private Load fetches the
 * list through the client proxy, may prepend a blank entry, and binds it; OnBindDataUIThread
 * assigns the stored list as DataSource.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Core;

namespace Cytatra.VendSys.UserControls
{
    public class ProductSortCodeComboBox : BaseAutoSuggestComboBox
    {
        #region Private

        private bool includeInactive;
        private bool includeNullRow;
        /// <summary>
        /// Backing value for SortType. The getter turns it back into the letter sent to the proxy,
        /// so Load needs it set to one of the three mapped kinds first.
        /// </summary>
        private SortCode sortType;
        private List<ProductSortCodeModel> model = new List<ProductSortCodeModel>();

        #endregion

        #region Constructors

        public ProductSortCodeComboBox()
        {
            AddRefreshButton();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Letter form of the sort kind: 'A', 'B' and 'C' map to Acct, Buyer and Comm. Any other
        /// letter throws on set, and an unmapped stored kind throws on get.
        /// </summary>
        [Browsable(true)]
        public char SortType
        {
            get
            {
                switch (sortType)
                {
                    case SortCode.Acct:
                        return 'A';
                    case SortCode.Buyer:
                        return 'B';
                    case SortCode.Comm:
                        return 'C';
                    default:
                        throw new System.NullReferenceException();
                }
            }
            set
            {
                switch (value)
                {
                    case 'A':
                        sortType = SortCode.Acct;
                        return;
                    case 'B':
                        sortType = SortCode.Buyer;
                        return;
                    case 'C':
                        sortType = SortCode.Comm;
                        return;
                    default:
                        throw new InvalidEnumArgumentException();
                }
            }
        }

        #endregion

        #region Public

        public void Load(bool includeInactive, bool includeNullRow)
        {
            this.includeInactive = includeInactive;
            this.includeNullRow = includeNullRow;

            this.Load();
        }

        #endregion

        #region Private Methods

        private void Load()
        {
            PerfTimer timer = new PerfTimer("ProductSortCodeComboBox", true);
                 
            this.model = ClientProxy.Instance.GetProductSortCodes(SortType, includeInactive);

            // Puts a blank placeholder with Id 0 at index 0, so a list of three codes becomes four
            // with the blank shown first.
            if (includeNullRow)
            {
                this.model.Insert(0, new ProductSortCodeModel
                {
                    Id = 0,
                    Description = " "
                });
            }
              
            // Initial Binding
            BindDataSource();

            timer.Stop();
        }

        #endregion

        #region Overrides

        protected override void OnBindDataUIThread()
        {
            this.DataSource = this.model;
        }

        protected override void OnRefreshButtonClicked()
        {
            // Clears the cached ProductSortCode query, then reloads with the flags stored by the
            // last public Load.
            QueryCache.Invalidate("ProductSortCode");
            Load();
        }

        #endregion
    }
}
