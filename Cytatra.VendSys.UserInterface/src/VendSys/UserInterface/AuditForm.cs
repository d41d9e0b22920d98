/*
 * Shows the audit history for one or more audit requests in a read-only two-band grid. Building
 * the form with requests fetches each request's records through ClientProxy, merges them and binds
 * them newest first. The grid's InitializeLayout handler then formats the parent band and trims
 * the child band's columns. The expand and collapse links act on the bound rows only once a data
 * source has been set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AuditForm : BaseBlankForm
    {
        #region Variables

        /// <summary>
        /// Set only by the list constructor, just before LoadAudit reads it.
        /// </summary>
        private List<GetAuditRequest> requests;

        #endregion

        #region Ctor

        public AuditForm() => InitializeComponent();

        /// <summary>
        /// Wraps a single request in a one-item list so that every caller shares the same loading
        /// path.
        /// </summary>
        public AuditForm(GetAuditRequest request) : this(new List<GetAuditRequest> { request }) { }

        public AuditForm(List<GetAuditRequest> requests) : this()
        {
            this.requests = requests;
            // Loading runs through ClientProxy.TryCatch with the form's cursor and an error
            // caption. If a fetch throws, the binding line in LoadAudit is never reached and
            // DataSource stays unset.
            ClientProxy.TryCatch(LoadAudit, Cursor, "Error loading audit history");
        }

        #endregion

        #region Methods

        private void LoadAudit()
        {
            var records = new List<AuditModel>();
            // Records from all requests are combined without removing duplicates, and an empty
            // request list binds an empty grid.
            foreach (var r in requests)
            {
                records.AddRange(ClientProxy.Instance.GetAudit(r));
            }

            // Sorting after the merge gives one newest-first order across all requests, so a 10:07
            // record from one request shows above a 10:05 record from another.
            auditGrid.DataSource = records.OrderByDescending(r => r.Time).ToList();
        }

        #endregion

        #region Event Handlers

        private void auditGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var dataBand = e.Layout.Bands[0];
            dataBand.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

            dataBand.FormatColumn("Time", International.LongDateAndTimeFormat);
            dataBand.HideDateTimeDropdown("Time");

            dataBand.RenameColumn("Parameter1", "Param 1");
            dataBand.RenameColumn("Parameter2", "Param 2");
            dataBand.RenameColumn("Parameter3", "Param 3");

            dataBand.SetColumnFixedWidths();

            // This assumes the bound model yields a second band of child rows under each audit
            // record.
            var auditBand = e.Layout.Bands[1];
            e.Layout.HideIDColumns();
            auditBand.SetColumnFixedWidths();

            auditBand.HideColumn("OldValue");
            auditBand.HideColumn("NewValue");
            auditBand.HideColumn("FieldName");
            auditBand.HideColumn("RecordId");

            auditBand.RenameColumn("Description", "Details");

            e.Layout.AutoSizeGridLayout(PerformAutoSizeType.VisibleRows);
        }

        private void lblExpandAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Before anything is bound there are no rows, so the click does nothing.
            if (auditGrid.DataSource != null)
            {
                auditGrid.DisplayLayout.Rows.ExpandAll(false);
            }
        }

        private void lblCollapseAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (auditGrid.DataSource != null)
            {
                auditGrid.DisplayLayout.Rows.CollapseAll(false);
            }
        }

        #endregion
    }
}
