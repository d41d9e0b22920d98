/*
 * Shows and edits labor rates fetched from the service. Every reload runs through TryLoadRates,
 * which fetches the list, binds the grid and the four editors to the same BindingList, and puts
 * the form in search mode. The shared IsBinding flag tells the editors' ValueChanged handlers
 * apart from user edits: row activation and binding set it, and only changes made while it is
 * clear call EnterEditMode. Save and delete both act on currentRate, the item behind the active
 * grid row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.WebServiceProxy;

// ReSharper disable once CheckNamespace

namespace Cytatra.VendSys.UserInterface
{
    public class LaborRatesForm : BaseDataForm
    {
        /// <summary>
        /// Replaced on every load; the grid and the editors are bound to the same instance, so the
        /// editors follow the grid's current row.
        /// </summary>
        private BindingList<LaborRateModel> rates;
        /// <summary>
        /// Set in AfterRowActivate and null when no row is active; SaveRecord and OnDelete act on
        /// it.
        /// </summary>
        private LaborRateModel currentRate;

        public LaborRatesForm()
        {
            InitializeComponent();
            // The designer sets this to true, so it is hidden again after InitializeComponent
            // runs.
            SearchButtonVisible = false;   
        }

        private void LaborRatesForm_Shown(object sender, EventArgs e)
        {
            TryLoadRates();
        }

        private void TryLoadRates()
        {
            // The single reload path, used when the form is shown, when the filter is toggled and
            // when an edit is cancelled.
            ClientProxy.TryCatch(LoadRates, Cursor, "Error loading labor rates");
        }

        private void LoadRates()
        {
            // The checkbox decides whether inactive rates are fetched. A fresh list is built each
            // time, so edits that were not saved are dropped.
            rates = new BindingList<LaborRateModel>(ClientProxy.Instance.GetLaborRates(chkIncludeInactive.Checked));

            // Set before binding so values that editors receive during binding do not switch the
            // form into edit mode; EnterSearchMode clears it again.
            IsBinding = true;

            gridRates.DataSource = rates;

            // Binding to the same list object as the grid gives the editors the grid's position,
            // so selecting a row shows its values.
            Binder.BindTextEditor(txtCode, rates, "Code");
            Binder.BindTextEditor(txtDescription, rates, "Description");
            Binder.BindCheckEditor(chkActive, rates, "Active");
            Binder.BindCurrencyEditor(curHourlyRate, rates, "HourlyRate");

            EnterSearchMode();
        }

        protected override void EnterViewMode()
        {
            base.EnterViewMode();

            // Enabling the editors in view mode is what lets typing reach the ValueChanged
            // handlers and start edit mode.
            EnableControls(true);
            gridRates.Enabled = true;
            chkIncludeInactive.Enabled = true;
        }

        protected override void EnterEditMode()
        {
            // Without the permission the form stays in its current mode, so typing in an editor
            // never enables saving.
            if (!Security.HasPermission(Model.Enums.Permission.Labor_Rate_Update))
            {
                return;
            }

            base.EnterEditMode();

            EnableControls(true);
            // The grid and the filter are locked while editing so the current row cannot change or
            // be reloaded before a save or cancel.
            gridRates.Enabled = false;
            chkIncludeInactive.Enabled = false;
        }

        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();

            // Editors stay disabled until a row activation moves the form to view mode.
            EnableControls(false);
            gridRates.Enabled = true;
            chkIncludeInactive.Enabled = true;

            IsBinding = false;
        }

        /// <summary>
        /// Only the new-record key changes anything; for an existing key the bound editors already
        /// show the row. Returns false only if adding the row throws.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            try
            {
                IsBinding = true;

                if (key == NewRecordKey)
                {
                    // A new rate starts active with Id 0; SaveRecord replaces the Id with the
                    // value the service returns, so 0 stands for a rate not yet saved.
                    rates.Add(new LaborRateModel{Active = true, Id = 0});
                    // Moving to the added row fires the row-activate handlers, which point
                    // currentRate at the new item.
                    gridRates.ActiveRow = gridRates.Rows.GetRowWithListIndex(rates.Count - 1);
                }

                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
                return false;
            }
            finally
            {
                // Cleared in finally so that a failure does not leave later user edits ignored.
                IsBinding = false;
            }
        }

        protected override void CancelRecord()
        {
            // The position is taken before reloading because the reload rebuilds the list; if the
            // list is shorter afterwards, for example 3 rows and index 4, no row is reselected.
            var index = gridRates.ActiveRow.Index;

            TryLoadRates();

            if (gridRates.Rows.Count > index)
            {
                gridRates.ActiveRow = gridRates.Rows[index];
            }
        }

        protected override bool ValidateRecord()
        {
            // Pushes any pending editor value into the bound item so the checks and the save see
            // what was typed.
            BindingContext[rates].EndCurrentEdit();

            // The && stops at the first failure, so with both fields blank only the Code message
            // is shown.
            return Validator.ValidateUltraTextBoxNotEmpty(txtCode, "Code is required") &&
                   Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required");
        }

        protected override void SaveRecord()
        {
            // The returned Id is stored on the bound item, so the row and any later save carry it.
            currentRate.Id = ClientProxy.Instance.SaveLaborRate(currentRate);

            // An inactive rate is taken out of the list only when inactive rates are hidden, which
            // keeps the grid matching the filter without a reload.
            if (!currentRate.Active && !chkIncludeInactive.Checked)
            {
                rates.Remove(currentRate);
            }

            // Saved values may be wider than before, so the visible rows are resized.
            GridHelper.AutoSizeGrid(gridRates, PerformAutoSizeType.VisibleRows);
        }

        protected override void OnDelete()
        {
            // Deactivating goes through the normal save path, so the same validation and the
            // removal of inactive rows apply.
            currentRate.Active = false;
            // OnSave runs the form's save path, which includes ValidateRecord and SaveRecord
            // above.
            OnSave();
        }

        private void gridRates_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Band 0 holds the LaborRateModel columns of the flat list.
            var band = e.Layout.Bands[0];

            GridHelper.HideIDColumns(e.Layout);

            GridHelper.RenameColumn(band, "HourlyRate", "Rate/Hr");
            GridHelper.FormatColumn(band, "HourlyRate", "N");
            GridHelper.FormatColumnAlignment(band);

            GridHelper.SetColumnFixedWidths(band, "Code", "HourlyRate", "Active");

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void gridRates_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridRates.ActiveRow != null)
            {
                // Clearing IsBinding here cancels the flag set by BeforeRowActivate, so a row
                // change by the user loads the record and switches to view mode; anything that
                // sets IsBinding again before the check below suppresses that.
                IsBinding = false;

                // ListObject is the LaborRateModel in rates behind this row, so edits to
                // currentRate show in the grid.
                currentRate = (LaborRateModel)gridRates.ActiveRow.ListObject;

                if (!IsBinding)
                {
                    // LoadRecord sets and clears IsBinding itself. For an existing Id it only
                    // returns true, and view mode then enables the editors.
                    LoadRecord(currentRate.Id);
                    EnterViewMode();
                }
            }
            else
            {
                // Reached when no row is active, for example an empty list or a row removed by
                // SaveRecord. Search mode then disables the editors.
                currentRate = null;
                EnterSearchMode();
            }
        }

        private void gridRates_BeforeRowActivate(object sender, RowEventArgs e)
        {
            // Raised before the row changes, so editor ValueChanged events fired while the bound
            // editors move to the new row do not count as user edits.
            IsBinding = true;
        }

        /// <summary>
        /// Covers only the four bound editors; each mode method sets the grid and the filter
        /// checkbox itself.
        /// </summary>
        private void EnableControls(bool enable)
        {
            txtCode.Enabled = enable;
            txtDescription.Enabled = enable;
            curHourlyRate.Enabled = enable;
            chkActive.Enabled = enable;
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the filter reloads, which replaces rates and returns the form to search
            // mode.
            TryLoadRates();
        }

        private void txtCode_ValueChanged(object sender, EventArgs e)
        {
            // Any change the user makes in an editor switches the form into edit mode.
            if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        private void txtDescription_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as the Code editor.
            if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        private void curHourlyRate_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling Active counts as an edit, so unchecking it and saving deactivates the rate,
            // just as OnDelete does.
            if (!IsBinding)
            {
                EnterEditMode();
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        private Cytatra.VendSys.UserControls.CustomListGrid gridRates;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblHourlyRate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curHourlyRate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;

        /// <summary>
        /// The designer's components container is disposed only on an explicit Dispose, not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the editor limits the validation relies on: Code up to 5 characters, Description up
        /// to 50, and a rate from 0 to 10000 with at most 4 integer and 2 decimal digits. The grid
        /// is read-only, so values change only through the editors. It also wires the event
        /// handlers and sets SearchButtonVisible, which the constructor then turns off.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaborRatesForm));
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
            this.gridRates = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblHourlyRate = new System.Windows.Forms.Label();
            this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.curHourlyRate = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gridRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curHourlyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // gridRates
            // 
            resources.ApplyResources(this.gridRates, "gridRates");
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridRates.DisplayLayout.Appearance = appearance1;
            this.gridRates.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridRates.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridRates.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRates.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRates.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridRates.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRates.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridRates.DisplayLayout.MaxColScrollRegions = 1;
            this.gridRates.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRates.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridRates.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridRates.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridRates.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridRates.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridRates.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridRates.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridRates.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridRates.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridRates.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridRates.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridRates.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridRates.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridRates.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRates.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridRates.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridRates.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridRates.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridRates.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridRates.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridRates.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridRates.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridRates.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridRates.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridRates.DisplayLayout.Override.SummaryDisplayArea = ((Infragistics.Win.UltraWinGrid.SummaryDisplayAreas)(Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None));
            this.gridRates.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridRates.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridRates.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridRates.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridRates.Name = "gridRates";
            this.gridRates.ReadOnly = true;
            this.gridRates.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridRates_InitializeLayout);
            this.gridRates.AfterRowActivate += new System.EventHandler(this.gridRates_AfterRowActivate);
            this.gridRates.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridRates_BeforeRowActivate);
            // 
            // lblCode
            // 
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblHourlyRate
            // 
            resources.ApplyResources(this.lblHourlyRate, "lblHourlyRate");
            this.lblHourlyRate.Name = "lblHourlyRate";
            // 
            // chkIncludeInactive
            // 
            resources.ApplyResources(this.chkIncludeInactive, "chkIncludeInactive");
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
            // 
            // txtCode
            // 
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.MaxLength = 5;
            this.txtCode.Name = "txtCode";
            this.txtCode.ValueChanged += new System.EventHandler(this.txtCode_ValueChanged);
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ValueChanged += new System.EventHandler(this.txtDescription_ValueChanged);
            // 
            // curHourlyRate
            // 
            resources.ApplyResources(this.curHourlyRate, "curHourlyRate");
            this.curHourlyRate.MaskInput = "{currency:4.2}";
            this.curHourlyRate.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.curHourlyRate.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.curHourlyRate.Name = "curHourlyRate";
            this.curHourlyRate.ValueChanged += new System.EventHandler(this.curHourlyRate_ValueChanged);
            // 
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // LaborRatesForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gridRates);
            this.Controls.Add(this.curHourlyRate);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.lblHourlyRate);
            this.Controls.Add(this.chkIncludeInactive);
            this.DeleteButtonVisible = true;
            this.Name = "LaborRatesForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Shown += new System.EventHandler(this.LaborRatesForm_Shown);
            this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.lblHourlyRate, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.curHourlyRate, 0);
            this.Controls.SetChildIndex(this.gridRates, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curHourlyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
