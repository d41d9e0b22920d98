/*
 * Maintains account categories through a grid and two bound editors. On load the categories are
 * fetched through ClientProxy into Data, the grid and the description and active editors are bound
 * to the same table, and the form starts in search mode. Activating a grid row records it in
 * currentRow and accountCategoryId and switches to view mode. Typing or toggling switches to edit
 * mode, which locks the grid until the edit ends. New rows are added to the table with Id 0, and
 * SaveRecord writes the id returned by the proxy back into the row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    ///     This form maintains the account categories.  The categories are listed in a grid, and the
    ///     selected category's description and active flag can be edited and saved to the database.
    /// </summary>
    public class AccountCategoryForm : BaseDataForm
    {
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridAccountCategories;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        /// <summary>
        /// Id sent to SaveAccountCategory. It is 0 for a row added by LoadRecord until that row is
        /// saved, and afterwards it holds the id the proxy returned.
        /// </summary>
        private int accountCategoryId;
        /// <summary>
        /// Row view of the active grid row. SaveRecord and OnDelete write into it, so a row must
        /// have been activated before either runs.
        /// </summary>
        private DataRowView currentRow;

        public AccountCategoryForm()
        {
            InitializeComponent();
            // Set after InitializeComponent, so it overrides the designer's SearchButtonVisible =
            // true.
            SearchButtonVisible = false;
        }

        private void AccountCategoryForm_Load(object sender, EventArgs e)
        {
            LoadAccountCategories();
            EnterSearchMode();
        }

        private void LoadAccountCategories()
        {
            ClientProxy.Instance.PerformOperation(delegate {
                // Reloading replaces Data and the grid's source, so toggling chkIncludeInactive
                // rebuilds the list and rebinds the editors to the new table.
                Data = ClientProxy.Instance.GetAccountCategories(chkIncludeInactive.Checked, false, false);
                gridAccountCategories.DataSource = Data.Tables[0];

                var dataTable = Data.Tables[0];

                // The editors are bound to the same table the grid shows, which is how the active
                // grid row's values appear in them.
                Binder.BindTextEditor(txtDescription, dataTable, "Description");
                Binder.BindCheckEditor(chkActive, dataTable, "Active");
            }, Cursor, Resources.Strings.ErrorLoadingAccountCategories);
        }

        private void gridAccountCategories_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Id columns are hidden before the two visible columns are renamed, and the grid is
            // then sized to its visible rows.
            GridHelper.HideIDColumns(e.Layout);

            var band = e.Layout.Bands[0];

            GridHelper.RenameColumn(band, "Description", Resources.Strings.DescriptionColumn);
            GridHelper.RenameColumn(band, "Active", Resources.Strings.ActiveColumn);

            GridHelper.AutoSizeGrid(gridAccountCategories, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
        }

        private void gridAccountCategories_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridAccountCategories.ActiveRow != null)
            {
                currentRow = (DataRowView)gridAccountCategories.ActiveRow.ListObject;
                // With a null key LoadRecord does nothing and returns true.
                LoadRecord(null);
                accountCategoryId = (int)currentRow["Id"];
                // EnterViewMode comes last, so the form ends in view mode even if the bound
                // editors raised change events, and with them EnterEditMode, while the row
                // changed.
                EnterViewMode();
            }
        }

        protected override void OnDelete()
        {
            // Only Yes proceeds, and No or Cancel leave the row untouched. Deleting is an
            // inactivation: the row stays and is saved with Active set to false.
            if (MessageBox.Show(Resources.Strings.AskInactivateAccountCategory, Resources.Strings.ConfirmDeletion,
                MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                currentRow["Active"] = false;
                // SaveRecord sends chkActive.Checked rather than the row's value, so the checkbox
                // must be cleared as well as the row.
                chkActive.Checked = false;
                base.OnSave();
            }
        }

        protected override void OnCancel()
        {
            base.OnCancel();
        }

        protected override void OnNew()
        {
            base.OnNew();
            txtDescription.Focus();
        }

        /// <summary>
        ///     This method adds a new record when the key is zero.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public override bool LoadRecord(object key)
        {
            // When not null, the key must be a boxed int. Any key other than 0 falls through and
            // returns true without loading anything.
            if (key != null && (int)key == 0)
            {
                try
                {
                    // The wait cursor is shown here and reset in the finally block, so the default
                    // cursor is restored on both the success and the error path.
                    Cursor = Cursors.WaitCursor;
                    accountCategoryId = (int)key;

                    var dataTable = Data.Tables[0];

                    var dataRow = dataTable.NewRow();
                    dataRow["Id"] = 0;
                    dataRow["Description"] = "";
                    // New rows start active with an empty description, which ValidateRecord
                    // rejects until text is entered.
                    dataRow["Active"] = true;
                    dataTable.Rows.Add(dataRow);

                    // The new row's grid row is found by its index in the bound list, so a sort in
                    // the grid cannot make another category the one edited. Activating it raises
                    // AfterRowActivate, which points currentRow at the new row.
                    var newGridRow = gridAccountCategories.Rows.GetRowOf(dataRow);
                    newGridRow.Selected = true;
                    newGridRow.Activate();

                    txtDescription.Focus();
                }
                catch (Exception e)
                {
                    ErrorHandler.Display(e);
                    // False reports the failure to the caller after the error has been shown.
                    return false;
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }

            return true;
        }

        /// <summary>
        ///     This method validates the user input.
        /// </summary>
        /// <returns>True if all inputs are valid.</returns>
        protected override bool ValidateRecord()
        {
            // An empty description fails, and the given message is passed to the validator.
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///     This method saves the account category record to the database.
        /// </summary>
        protected override void SaveRecord()
        {
            // Pushes pending editor values into the bound row, so the table matches what is sent
            // to the proxy.
            BindingContext[Data.Tables[0]].EndCurrentEdit();

            accountCategoryId = ClientProxy.Instance.SaveAccountCategory(accountCategoryId, txtDescription.Text,
                chkActive.Checked);

            // Writes the returned id into the row. For example, a new row saved with 0 that gets
            // 17 back then carries 17, so a later save of it sends 17.
            currentRow["Id"] = accountCategoryId;

            GridHelper.AutoSizeGrid(gridAccountCategories,
                Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            EnterEditMode();
        }

        protected override void EnterEditMode()
        {
            // Without the permission nothing changes and base.EnterEditMode is not called, so such
            // a user never enters edit mode.
            if (!Security.HasPermission(Permission.VendSys_ManageProductCategories))
                return;

            // The grid and the inactive filter are disabled, so the row cannot change and the
            // table cannot be reloaded in the middle of an edit.
            chkIncludeInactive.Enabled = false;
            gridAccountCategories.Enabled = false;
            txtDescription.Enabled = true;
            chkActive.Enabled = true;
            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            base.EnterViewMode();
            // The base switch to view mode happens even without the permission. In that case the
            // controls below and the delete button are left as the base set them.
            if (!Security.HasPermission(Permission.VendSys_ManageProductCategories))
                return;

            chkIncludeInactive.Enabled = true;
            gridAccountCategories.Enabled = true;
            chkActive.Enabled = true;
            txtDescription.Enabled = true;
            DeleteButtonEnabled = true;
        }

        protected override void EnterSearchMode()
        {
            // There is no permission check here, and the editors stay disabled until a row is
            // activated.
            base.EnterSearchMode();
            chkIncludeInactive.Enabled = true;
            gridAccountCategories.Enabled = true;
            txtDescription.Enabled = false;
            chkActive.Enabled = false;
            txtDescription.Focus();
        }

        private void gridAccountCategories_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Cancelling keeps the grid cells read-only, so edits go only through the editors.
            e.Cancel = true;
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            LoadAccountCategories();
        }

        #region Dispose and InitializeComponent

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, and only when it was
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(AccountCategoryForm));
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gridAccountCategories = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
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
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // gridAccountCategories
            // 
            resources.ApplyResources(this.gridAccountCategories, "gridAccountCategories");
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance42.ForeColor = System.Drawing.Color.Black;
            appearance42.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridAccountCategories.DisplayLayout.Appearance = appearance42;
            this.gridAccountCategories.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridAccountCategories.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridAccountCategories.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance43.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAccountCategories.DisplayLayout.GroupByBox.Appearance = appearance43;
            appearance47.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAccountCategories.DisplayLayout.GroupByBox.BandLabelAppearance = appearance47;
            this.gridAccountCategories.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance44.BackColor2 = System.Drawing.SystemColors.Control;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridAccountCategories.DisplayLayout.GroupByBox.PromptAppearance = appearance44;
            this.gridAccountCategories.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAccountCategories.DisplayLayout.MaxRowScrollRegions = 1;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridAccountCategories.DisplayLayout.Override.ActiveCellAppearance = appearance24;
            appearance45.BackColor = System.Drawing.SystemColors.Highlight;
            appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridAccountCategories.DisplayLayout.Override.ActiveRowAppearance = appearance45;
            this.gridAccountCategories.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridAccountCategories.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridAccountCategories.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridAccountCategories.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridAccountCategories.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            this.gridAccountCategories.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            appearance50.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridAccountCategories.DisplayLayout.Override.CellAppearance = appearance50;
            this.gridAccountCategories.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridAccountCategories.DisplayLayout.Override.CellPadding = 0;
            appearance49.BackColor = System.Drawing.SystemColors.Control;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.gridAccountCategories.DisplayLayout.Override.GroupByRowAppearance = appearance49;
            resources.ApplyResources(appearance46, "appearance10");
            this.gridAccountCategories.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.gridAccountCategories.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridAccountCategories.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            this.gridAccountCategories.DisplayLayout.Override.RowAppearance = appearance51;
            this.gridAccountCategories.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridAccountCategories.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridAccountCategories.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridAccountCategories.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridAccountCategories.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridAccountCategories.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.gridAccountCategories.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridAccountCategories.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridAccountCategories.Name = "gridAccountCategories";
            this.gridAccountCategories.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAccountCategories_InitializeLayout);
            this.gridAccountCategories.AfterRowActivate += new System.EventHandler(this.gridAccountCategories_AfterRowActivate);
            this.gridAccountCategories.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridAccountCategories_BeforeEnterEditMode);
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblDescription.Appearance = appearance13;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // chkIncludeInactive
            // 
            resources.ApplyResources(this.chkIncludeInactive, "chkIncludeInactive");
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
            // 
            // AccountCategoryForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chkIncludeInactive);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.gridAccountCategories);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.DeleteButtonVisible = true;
            this.Name = "AccountCategoryForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.AccountCategoryForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.gridAccountCategories, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
