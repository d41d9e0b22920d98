/*
 * Runs region searches and shows the results in a grid. Search passes the criteria and the
 * include-inactive checkbox state to ClientProxy.Instance.SearchRegions, then shows the result
 * through DisplaySearchResults. The layout handler renames two columns and autosizes the grid.
 * ClearCache invalidates the "SearchRegion" query cache entry.
 */
using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;

// ReSharper disable once CheckNamespace
namespace Cytatra.VendSys.UserInterface
{
    public class RegionSearchForm : BaseSearchForm
    {
        #region Fields

        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructors

        public RegionSearchForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides

        protected override void Search(string searchTerms)
        {
            // The inactive checkbox is read at the time of each search.
            var results = ClientProxy.Instance.SearchRegions(searchTerms, this.chkIncludeInactive.Checked);

            this.DisplaySearchResults(results);
        }

        protected override void SearchGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            base.SearchGridInitializeLayout(sender, e);

            var band = e.Layout.Bands[0];
            band.RenameColumn("Description", Strings.DescriptionColumn);
            band.RenameColumn("Active", Strings.ActiveColumn);

            // Sizing is based only on the visible rows, so rows further down can be wider than the
            // sized columns.
            e.Layout.AutoSizeGridLayout(PerformAutoSizeType.VisibleRows);
        }

        protected override void ClearCache()
        {
            // Invalidating this key forces the next region search to query again.
            QueryCache.Invalidate("SearchRegion");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// The search text box is anchored left and right, so it stretches as the form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // txtSearchCriteria
            // 
            this.txtSearchCriteria.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));

            // 
            // RegionSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Name = "RegionSearchForm";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
