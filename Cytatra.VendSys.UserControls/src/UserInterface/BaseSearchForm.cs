using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Base of the search dialogs: the user types search terms, the derived form runs its search
    /// (Search) and shows the results (DisplaySearchResults); the chosen row is handed back as
    /// SelectedRecord when the dialog closes with OK.
    /// </summary>
    public class BaseSearchForm : BaseBlankForm
    {
        protected UltraTextEditor txtSearchCriteria;
        protected UltraCheckEditor chkIncludeInactive;
        protected Button btnSearch;
        protected Button btnRefresh;
        protected Button btnOK;
        protected Button btnCancel;
        protected CustomListGrid searchGrid;

        public BaseSearchForm()
        {
            // The window takes its size before its controls, so the anchored ones keep their places inside it.
            ClientSize = new Size(784, 462);
            Text = "Search";
            txtSearchCriteria = new UltraTextEditor { Location = new Point(12, 12), Size = new Size(400, 20), TabIndex = 0 };
            btnSearch = new Button { Text = "Search", Location = new Point(697, 10), Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right, TabIndex = 1 };
            btnRefresh = new Button { Text = "Refresh", Location = new Point(697, 37), Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right, TabIndex = 4 };
            chkIncludeInactive = new UltraCheckEditor { Text = "Include inactive", Location = new Point(585, 40), AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Right, TabIndex = 5 };
            searchGrid = new CustomListGrid
            {
                Location = new Point(12, 64),
                Size = new Size(760, 350),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                ReadOnly = true,
                TabIndex = 6
            };
            btnOK = new Button { Text = "OK", Location = new Point(616, 427), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, TabIndex = 7 };
            btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(697, 427), Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, TabIndex = 8 };

            Controls.AddRange(new Control[] { txtSearchCriteria, btnSearch, btnRefresh, chkIncludeInactive, searchGrid, btnOK, btnCancel });
            AcceptButton = btnSearch;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;

            btnSearch.Click += (s, e) => RunSearch();
            btnRefresh.Click += (s, e) => { ClearCache(); RunSearch(); };
            btnOK.Click += (s, e) => AcceptSelection();
            searchGrid.InitializeLayout += SearchGridInitializeLayout;
            searchGrid.InitializeRow += SearchGridInitializeRow;
            searchGrid.DoubleClickRow += (s, e) => AcceptSelection();
        }

        /// <summary>Opens with the given terms typed in; the search runs when the form is shown.</summary>
        public BaseSearchForm(string searchCriteria) : this()
        {
            txtSearchCriteria.Text = searchCriteria;
        }

        /// <summary>The chosen result row (null when none is chosen).</summary>
        public DataRowView SelectedRecord
        {
            get { return searchGrid.ActiveRow == null ? null : searchGrid.ActiveRow.ListObject as DataRowView; }
        }

        /// <summary>The Id of the chosen result row.</summary>
        public int SelectedId
        {
            get { return Convert.ToInt32(SelectedRecord["Id"]); }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!string.IsNullOrEmpty(txtSearchCriteria.Text))
                RunSearch();
        }

        private void RunSearch()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Search(txtSearchCriteria.Text.Trim());
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void AcceptSelection()
        {
            if (SelectedRecord == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Runs the search for the given terms and shows its results.</summary>
        protected virtual void Search(string searchTerms) { }

        /// <summary>Drops the cached search results, so the next search asks the server.</summary>
        protected virtual void ClearCache() { }

        /// <summary>Shows the results (the data set's first table); the first row is made active.</summary>
        protected void DisplaySearchResults(DataSet results)
        {
            searchGrid.DataSource = results.Tables[0];
            if (searchGrid.Rows.Count > 0)
                searchGrid.ActiveRow = searchGrid.Rows[0];
        }

        protected virtual void SearchGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;
        }

        protected virtual void SearchGridInitializeRow(object sender, InitializeRowEventArgs e) { }
    }
}
