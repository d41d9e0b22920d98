using System.Data;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Windows.Forms;
using System.Threading;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// A combobox that is initialized to contain a list of AccountContact.
    /// </summary>
    public class AccountContactComboBox : BaseAutoSuggestGridCombo
    {
        private int accountId;
        private DataSet dsAccountContacts;

        #region Properties
        public int AccountContactId
        {
            get { return GetSelectedValue<int>("Id"); }
        }

        public string FirstName
        {
            get { return GetSelectedValue<string>("FirstName"); }
        }

        public string LastName
        {
            get { return GetSelectedValue<string>("LastName"); }
        }

        public string FullName
        {
            get { return GetSelectedValue<string>("FullName"); }
        }

        public string OfficePhone
        {
            get { return GetSelectedValue<string>("OfficePhone"); }
        }

        public string EmailAddress
        {
            get { return GetSelectedValue<string>("EmailAddress"); }
        }
        #endregion

        public AccountContactComboBox()
            : base()
        {
            // The "Id" column is the value member, and selected rows expose it as
            // AccountContactId.
            ValueMember = "Id";
            DisplayMember = "FullName";
        }

        /// <summary>
        /// Initializes the combo box with a specific list of defaults on a background thread
        /// </summary>
        public void BeginLoad(int accountId)
        {
            this.accountId = accountId;
            StartBackgroundLoad();
            ThreadPool.QueueUserWorkItem(BackgroundLoad);
        }

        /// <summary>
        /// Initializes the combo box with a specific list of defaultss
        /// </summary>
        public void Load(int accountId)
        {
            var perfTimer = new PerfTimer("AccountContactComboBox", true);

            dsAccountContacts = ClientProxy.Instance.GetAccountContacts(accountId);
            BindDataSource();

            perfTimer.Stop();
        }

        /// <summary>
        /// Initializes from a background thread
        /// </summary>
        private void BackgroundLoad(object param)
        {
            try
            {
                Load(accountId);
            }
            catch
            {
                // The list could not be fetched; bind the data already held so the combo
                // leaves its loading state.
                BindDataSource();
            }
        }

        protected override void OnBindDataUIThread()
        {
            // The selection is cleared before rebinding, so that a row from the previous account's
            // contacts is not left selected.
            SelectedRow = null;
            DataSource = dsAccountContacts;

            // When there is exactly one contact, it is selected automatically. When there are none
            // or several, nothing is selected.
            if (dsAccountContacts.Tables[0].Rows.Count == 1)
                SelectedRow = Rows[0];
        }
        #region UI Rendering
        /// <summary>
        /// Prepares the layout of the grid and becomes fully populated.  Column is hidden that contains FullName.
        /// </summary>
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            // The base layout runs first; the hiding and sizing below then override it.
            base.OnInitializeLayout(e);

            var band = e.Layout.Bands[0];

            GridHelper.HideIDColumns(e.Layout);
            // FullName is hidden from the grid but stays the display member, so the text box still
            // shows it.
            GridHelper.HideColumn(band, "FullName");
            GridHelper.LocalizeColumnNames(this, e.Layout);
            // These calls apply fixed-width settings to named columns, so the column names have to
            // match the data set.
            GridHelper.SetColumnFixedWidth(band, "FirstName");
            GridHelper.SetColumnFixedWidth(band, "LastName");
            GridHelper.SetColumnFixedWidth(band, "OfficePhone");
            GridHelper.SetColumnFixedWidth(band, "OfficePhoneExt");
            GridHelper.SetColumnFixedWidth(band, "CellPhone");
            GridHelper.SetColumnFixedWidth(band, "EmailAddress");
            // Auto-sizing runs last and measures only the visible rows, so it takes the hidden
            // columns and fixed widths into account.
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }
        #endregion

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // AccountContactComboBox
            // 
            this.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
    
    
}
