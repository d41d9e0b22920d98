/*
 * Shows the startup setup checklist fetched from the server and writes each user change straight
 * back. LoadSetup runs on Load and on Refresh. It fetches the status, rebinds the grid, and sets
 * the startup checkbox while the loading flag is raised. Rebinding reruns InitializeLayout, which
 * styles the bands and adds the unbound button columns, and InitializeRow, which writes their
 * captions. After that, a Completed tick saves one step, the row buttons open help, send an email
 * or navigate to the step's form, and a user click on the checkbox saves the startup preference.
 */
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Imports;
using Cytatra.VendSys.WebServiceProxy;
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;
using System.Drawing;
using System.Windows.Forms;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface {

    /// <summary>
    /// Startup setup checklist: a two-band grid of phases with their steps, where only the step's
    /// Completed tick is editable and saved at once.
    /// </summary>
    public class QuameZoSetupForm : BaseBlankForm {

        /// <summary>
        /// True only inside LoadSetup's try block, and the finally resets it even when the fetch
        /// throws. chkDontShowAgain_CheckedChanged reads it to skip changes made by code.
        /// </summary>
        private bool loading;
        /// <summary>
        /// Replaced on every load; its Phases list is the grid's data source, so the grid rows are
        /// bound to the objects held here.
        /// </summary>
        private SetupStatusModel status;
        /// <summary>
        /// These three keys are shared by InitializeLayout, InitializeRow and ClickCellButton, so a
        /// key changed in one place changes it for all of them.
        /// </summary>
        private const string READHELP_COLUMN = "ReadHelp";
        private const string NEEDHELP_COLUMN = "NeedHelp";
        private const string SHOWFORM_COLUMN = "GotoForm";

        /// <summary>
        /// Disposed with the form in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraGrid setupGrid;
        private UltraCheckEditor chkDontShowAtStartup;
        private UltraButton btnRefreshStatus;

        public QuameZoSetupForm() {
            InitializeComponent();
        }

        private void QuameZoSetupForm_Load(object sender, EventArgs e) {
            // Load and the refresh button both use this same wrapped call, so the first load and
            // later refreshes follow one path.
            ClientProxy.TryCatch(LoadSetup, Cursor, "Error loading QuameZo setup");
        }

        private void LoadSetup() {
            // Setting the checkbox below raises CheckedChanged; this flag keeps that load from
            // being sent back to the server as a user change.
            loading = true;
            try {
                // Each call builds a new status object; edits saved earlier are seen only as the
                // server now returns them.
                status = ClientProxy.Instance.GetSetupStatus();

                // Reassigning the data source raises InitializeLayout and InitializeRow again, so
                // those handlers must cope with running on every refresh.
                setupGrid.DataSource = status.Phases;

                chkDontShowAtStartup.Checked = Security.User.DontShowSetupAtStartup;
            } finally {
                loading = false;
            }
        }

        private void chkDontShowAgain_CheckedChanged(object sender, EventArgs e) {
            // Ignores the programmatic change made while loading, so only a real user click
            // updates the startup preference.
            if (loading) {
                return;
            }
            ClientProxy.TryCatch(delegate {
                // Sends the box's state after the click, not a toggle, so repeated clicks always
                // store the value currently shown.
                ClientProxy.Instance.UpdateSetupStatusVisibility(chkDontShowAtStartup.Checked);
            }, Cursor, "Error during update");
        }

        #region Grid

        /// <summary>
        /// Expects exactly the two-band shape set up here. It styles phase rows as headings and
        /// steps as checklist rows, adds the button columns only once, then trims, names and sizes
        /// the step columns.
        /// </summary>
        private void setupGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Runs on the whole layout before the band-specific setup, so both bands lose their ID
            // columns.
            GridHelper.HideIDColumns(e.Layout);

            // Band 0 holds the phase rows and band 1 the steps under each phase, so each Phases
            // item must expose a child step list.
            var phaseBand = e.Layout.Bands[0];
            var stepBand = e.Layout.Bands[1];

            // Phase rows reuse the title colours at 14 points so they read as section headings,
            // not data rows.
            phaseBand.Override.RowAppearance.BackColor = Theme.GridRowTitleBackColor;
            phaseBand.Override.RowAppearance.ForeColor = Theme.GridRowTitleForeColor;
            phaseBand.Override.RowAppearance.FontData.SizeInPoints = 14;
            phaseBand.ColHeadersVisible = false;
            phaseBand.Override.ExpansionIndicator = ShowExpansionIndicator.Never;
            phaseBand.Override.BorderStyleRow = UIElementBorderStyle.None;
            phaseBand.Override.BorderStyleCell = UIElementBorderStyle.None;
            // Clicking a phase title row should not restyle it, so its active and selected looks
            // match its normal look.
            phaseBand.Override.ActiveRowAppearance = phaseBand.Override.RowAppearance;
            phaseBand.Override.SelectedRowAppearance = phaseBand.Override.RowAppearance;
            // With both bands at zero indentation, steps line up flush under their phase title.
            phaseBand.Indentation = 0;

            // With the expansion indicator hidden, phases cannot be collapsed by the user, so
            // every step stays visible.
            setupGrid.Rows.ExpandAll(false);

            stepBand.Override.DefaultRowHeight = 20;
            stepBand.Override.RowSpacingAfter = 3;
            stepBand.Override.CellPadding = 3;
            stepBand.Override.CellSpacing = 5;
            // Only affects the three button-style columns, because the step band has no other
            // button cells.
            stepBand.Override.ButtonStyle = UIElementButtonStyle.FormFloatMax;
            stepBand.Override.BorderStyleRow = UIElementBorderStyle.None;
            stepBand.Override.BorderStyleCell = UIElementBorderStyle.None;
            // Every second step row takes the title back colour, giving banded rows under each
            // heading.
            stepBand.Override.RowAlternateAppearance.BackColor = Theme.GridRowTitleBackColor;
            stepBand.Indentation = 0;

            // InitializeLayout runs again after each refresh, and the unbound column may already
            // exist; adding it twice would fail.
            if (!stepBand.Columns.Exists(SHOWFORM_COLUMN)) {
                var showFormColumn = stepBand.Columns.Add(SHOWFORM_COLUMN, "Goto Form");
                showFormColumn.Style = ColumnStyle.Button;
                showFormColumn.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                showFormColumn.CellButtonAppearance.ForeColor = Theme.GridRowItemForeColor;
                showFormColumn.CellButtonAppearance.BackGradientStyle = GradientStyle.GlassTop20Bright;
                showFormColumn.CellButtonAppearance.BackColor2 = Theme.GridRowTitleBackColor;
                showFormColumn.CellButtonAppearance.TextHAlign = HAlign.Center;
                showFormColumn.CellButtonAppearance.TextVAlign = VAlign.Middle;
                showFormColumn.CellButtonAppearance.Image = Properties.Resources.report;
                showFormColumn.CellButtonAppearance.ImageHAlign = HAlign.Left;
                showFormColumn.CellButtonAppearance.ImageVAlign = VAlign.Middle;
            }

            if (!stepBand.Columns.Exists(READHELP_COLUMN)) {
                var helpColumn = stepBand.Columns.Add(READHELP_COLUMN, "Read Help");
                helpColumn.Style = ColumnStyle.Button;
                helpColumn.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                helpColumn.CellButtonAppearance.ForeColor = Color.Blue;
                helpColumn.CellButtonAppearance.BackGradientStyle = GradientStyle.GlassTop20Bright;
                helpColumn.CellButtonAppearance.BackColor2 = Color.Azure;
                helpColumn.CellButtonAppearance.TextHAlign = HAlign.Center;
                helpColumn.CellButtonAppearance.TextVAlign = VAlign.Middle;
            }

            if (!stepBand.Columns.Exists(NEEDHELP_COLUMN)) {
                var needHelpColumn = stepBand.Columns.Add(NEEDHELP_COLUMN, "Need Help?");
                needHelpColumn.Style = ColumnStyle.Button;
                needHelpColumn.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                needHelpColumn.CellButtonAppearance.ForeColor = Color.Blue;
                needHelpColumn.CellButtonAppearance.BackGradientStyle = GradientStyle.GlassTop20Bright;
                needHelpColumn.CellButtonAppearance.BackColor2 = Color.Azure;
                needHelpColumn.CellButtonAppearance.TextHAlign = HAlign.Center;
                needHelpColumn.CellButtonAppearance.TextVAlign = VAlign.Middle;
                needHelpColumn.CellButtonAppearance.Image = Properties.Resources.email;
                needHelpColumn.CellButtonAppearance.ImageHAlign = HAlign.Left;
                needHelpColumn.CellButtonAppearance.ImageVAlign = VAlign.Middle;
            }

            // Runs after the adds, so the unbound keys it names already exist in the band.
            GridHelper.KeepNamedColumnsInBand(stepBand, "Description", "Status", "Completed", READHELP_COLUMN, SHOWFORM_COLUMN, NEEDHELP_COLUMN);
            GridHelper.RenameColumn(stepBand, "Description", "Step");
            // Button columns get blank headers because the button text set per row already labels
            // them.
            GridHelper.RenameColumn(stepBand, READHELP_COLUMN, "");
            GridHelper.RenameColumn(stepBand, SHOWFORM_COLUMN, "");
            GridHelper.RenameColumn(stepBand, NEEDHELP_COLUMN, "");

            // The fixed widths add up to 70 + 3 × 100 = 370 pixels. Description and Status get
            // minimum widths, and the ResizeAllColumns auto-fit set in InitializeComponent spreads
            // the rest of the width.
            GridHelper.SetColumnFixedWidth(stepBand, "Completed", 70);
            GridHelper.SetColumnFixedWidth(stepBand, READHELP_COLUMN, 100);
            GridHelper.SetColumnFixedWidth(stepBand, SHOWFORM_COLUMN, 100);
            GridHelper.SetColumnFixedWidth(stepBand, NEEDHELP_COLUMN, 100);
            GridHelper.SetColumnMinWidth(stepBand, "Description", true);
            GridHelper.SetColumnMinWidth(stepBand, "Status", true);

            stepBand.Columns["Description"].CellAppearance.ForeColor = Theme.GridRowItemForeColor;
            stepBand.Columns["Description"].CellAppearance.FontData.SizeInPoints = 10;
            stepBand.Columns["Status"].CellAppearance.TextHAlign = HAlign.Center;
            // Moves Completed after the other kept columns, so the tick sits at the right end of
            // each step row.
            stepBand.Columns["Completed"].Header.VisiblePosition = 6;
            // Loops over every step column, hidden ones too, so any column shown later already has
            // the white, underlined header. Phase headers stay hidden.
            foreach (UltraGridColumn column in stepBand.Columns) {
                var appearance = column.Header.Appearance;
                appearance.ThemedElementAlpha = Alpha.Transparent;
                appearance.BackColor = Color.White;
                appearance.BorderAlpha = Alpha.Transparent;
                appearance.ForeColor = Theme.GridRowTitleForeColor;
                appearance.TextHAlign = HAlign.Center;
                appearance.TextVAlign = VAlign.Middle;
                appearance.FontData.Underline = DefaultableBoolean.True;
            }

            // Runs after the columns are added and resized, so the new button columns are included
            // when sizing.
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void setupGrid_InitializeRow(object sender, InitializeRowEventArgs e) {
            // Only step rows have the unbound button columns; phase rows would fail on these keys.
            if (e.Row.Band.Index == 1) {
                // Unbound columns hold no data, so the button captions are written into each step
                // row as it is created.
                e.Row.Cells[READHELP_COLUMN].Value = "Read Help";
                e.Row.Cells[NEEDHELP_COLUMN].Value = "Need Help?";
                // The Show Form caption differs from the "Goto Form" header it was added with, but
                // that header is blanked above, so only the caption is seen.
                e.Row.Cells[SHOWFORM_COLUMN].Value = "Show Form";
            }
        }

        private void setupGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e) {
            // Every cell except Completed is blocked from activation, so step text and status
            // cannot be edited in place.
            if (e.Cell.Column.Key != "Completed") {
                // Together with SelectType None and no row selectors, this leaves the Completed
                // tick as the only thing on the grid a user can change.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// With UpdateMode OnCellChangeOrLostFocus, a tick commits straight away, so each change is
        /// saved one step at a time.
        /// </summary>
        private void setupGrid_AfterCellUpdate(object sender, CellEventArgs e) {
            // Declared outside the delegate and captured by it, so the save sees the row's bound
            // object.
            SetupStep setupStep;
            // The key check means only Completed changes reach the server. Any other update raised
            // on a cell, such as the caption writes in InitializeRow, is filtered out here.
            if (e.Cell.Column.Key == "Completed") {
                setupStep = (e.Cell.Row.ListObject as SetupStep);
                ClientProxy.TryCatch(delegate {
                    ClientProxy.Instance.SaveSetupStep(setupStep);
                    // Reloads the row after saving so Status shows the value held by the bound
                    // step object after the save.
                    e.Cell.Row.Refresh(RefreshRow.ReloadData);
                }, Cursor, "Error updating completed status");
            }
        }

        /// <summary>
        /// Handles the three unbound button columns by key; a click in any other column matches no
        /// case and does nothing.
        /// </summary>
        private void setupGrid_ClickCellButton(object sender, CellEventArgs e) {
            var step = (e.Cell.Row.ListObject as SetupStep);
            switch (e.Cell.Column.Key) {
                case (READHELP_COLUMN):
                    // Unlike the other two cases, this call is not wrapped in
                    // ClientProxy.TryCatch.
                    HelpManager.ShowTopic(step.HelpTopic);
                    break;
                case (NEEDHELP_COLUMN):
                    ClientProxy.TryCatch(delegate {
                        EmailManager.SendSetupNeedHelpEmail(step.Description);
                        // Shown only after SendSetupNeedHelpEmail returns, so the confirmation
                        // never appears when sending throws.
                        MessageBox.Show(this, "An email has been sent to QuameZo support.  A representative will be in contact with you to assist with the setup process.", "Email sent", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }, Cursor, "Error sending email to QuameZo support.  Please email support@helpdesk.example and a representative will contact you as soon as possible.");
                    break;
                case (SHOWFORM_COLUMN):
                    // The stored link has a {COMPANYID} placeholder that is filled with the
                    // current company before navigating.
                    URLManager.Navigate(step.FormLinkURL.Replace("{COMPANYID}", Cytatra.VendSys.Core.Security.CompanyID));
                    break;
            }
        }

        #endregion Grid

        /// <summary>
        /// Rebinds the whole grid from the server, which also reruns the layout and row setup.
        /// </summary>
        private void btnRefreshStatus_Click(object sender, EventArgs e) {
            // Goes through LoadSetup, so the loading guard also stops the checkbox reset from
            // being sent back on refresh.
            ClientProxy.TryCatch(LoadSetup, Cursor, "Error loading QuameZo setup");
        }

        /// <summary>
        /// Releases the component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, checkbox and button, applies resources and grid defaults such as
        /// UpdateMode OnCellChangeOrLostFocus and no selection, and wires every handler in this
        /// class. The BeginInit/EndInit and Suspend/ResumeLayout pairs keep the grid from laying
        /// out half-configured.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuameZoSetupForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.setupGrid = new UltraGrid();
            this.chkDontShowAtStartup = new UltraCheckEditor();
            this.btnRefreshStatus = new UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.setupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDontShowAtStartup)).BeginInit();
            this.SuspendLayout();
            // 
            // setupGrid
            // 
            resources.ApplyResources(this.setupGrid, "setupGrid");
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.setupGrid.DisplayLayout.Appearance = appearance1;
            this.setupGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.setupGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.setupGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            this.setupGrid.DisplayLayout.DefaultSelectedBackColor = SystemColors.HighlightText;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.setupGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.setupGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.setupGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Elliptical;
            appearance4.ForeColor = SystemColors.GrayText;
            this.setupGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.setupGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.setupGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.setupGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.setupGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.setupGrid.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.setupGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            this.setupGrid.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.setupGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.setupGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            this.setupGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.setupGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance6.BackColor = SystemColors.Window;
            this.setupGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = Color.Silver;
            appearance7.TextTrimming = TextTrimming.EllipsisCharacter;
            this.setupGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.setupGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.setupGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = SystemColors.Control;
            appearance8.BackColor2 = SystemColors.ControlDark;
            appearance8.BackGradientAlignment = GradientAlignment.Element;
            appearance8.BackGradientStyle = GradientStyle.Elliptical;
            appearance8.BorderColor = SystemColors.Window;
            this.setupGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            resources.ApplyResources(appearance9, "appearance9");
            this.setupGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.setupGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = SystemColors.Window;
            appearance10.BorderColor = Color.Silver;
            this.setupGrid.DisplayLayout.Override.RowAppearance = appearance10;
            this.setupGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.setupGrid.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            this.setupGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.setupGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.setupGrid.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            appearance11.BackColor = SystemColors.ControlLight;
            this.setupGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.setupGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.None;
            this.setupGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.setupGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.setupGrid.Name = "setupGrid";
            this.setupGrid.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;
            this.setupGrid.AfterCellUpdate += new CellEventHandler(this.setupGrid_AfterCellUpdate);
            this.setupGrid.InitializeLayout += new InitializeLayoutEventHandler(this.setupGrid_InitializeLayout);
            this.setupGrid.InitializeRow += new InitializeRowEventHandler(this.setupGrid_InitializeRow);
            this.setupGrid.ClickCellButton += new CellEventHandler(this.setupGrid_ClickCellButton);
            this.setupGrid.BeforeCellActivate += new CancelableCellEventHandler(this.setupGrid_BeforeCellActivate);
            // 
            // chkDontShowAtStartup
            // 
            resources.ApplyResources(this.chkDontShowAtStartup, "chkDontShowAtStartup");
            this.chkDontShowAtStartup.Name = "chkDontShowAtStartup";
            this.chkDontShowAtStartup.CheckedChanged += new EventHandler(this.chkDontShowAgain_CheckedChanged);
            // 
            // btnRefreshStatus
            // 
            resources.ApplyResources(this.btnRefreshStatus, "btnRefreshStatus");
            appearance12.Image = Properties.Resources.refresh16;
            this.btnRefreshStatus.Appearance = appearance12;
            this.btnRefreshStatus.Name = "btnRefreshStatus";
            this.btnRefreshStatus.Click += new EventHandler(this.btnRefreshStatus_Click);
            // 
            // QuameZoSetupForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnRefreshStatus);
            this.Controls.Add(this.chkDontShowAtStartup);
            this.Controls.Add(this.setupGrid);
            this.Name = "QuameZoSetupForm";
            this.Load += new EventHandler(this.QuameZoSetupForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.setupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDontShowAtStartup)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
