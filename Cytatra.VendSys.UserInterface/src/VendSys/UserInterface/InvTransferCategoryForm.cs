/*
 * Shows inventory transfer categories from the web service proxy in a grid and binds every detail
 * editor to the same BindingList, so activating a grid row moves the list's current item and fills
 * the editors. A change in any editor calls EnterEditMode, which locks the grid until save or
 * cancel. An IsBinding flag, set during loading and during row switches, keeps programmatic value
 * changes from counting as edits. Row activation records the current model and clones a snapshot
 * that cancel copies back. New records are appended with Id 0 until save stores the
 * service-assigned Id, and delete saves the record inactive and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Settings form for inventory transfer categories: a grid of categories with detail editors
    /// bound to the same list, so the grid's active row is the record being edited.
    /// </summary>
    public class InvTransferCategoryForm : BaseDataForm
    {
        #region Data elements
        /// <summary>
        /// The single list behind the grid and every editor; LoadCategories replaces it on each
        /// reload, so any reference taken before a reload still points at the old list.
        /// </summary>
        private BindingList<InvTransferCategoryModel> categories;
        /// <summary>
        /// The model under the grid's active row, assigned only in AfterRowActivate; delete, save,
        /// cancel, the logo button and EnableControls all read it, and it stays null until a row
        /// has been activated.
        /// </summary>
        private InvTransferCategoryModel current;
        /// <summary>
        /// Clone of current taken at activation; only CancelRecord reads it.
        /// </summary>
        private InvTransferCategoryModel originalRecord;
        #endregion

        public InvTransferCategoryForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets SearchButtonVisible to true; moving it
            // above would let the designer value win.
            SearchButtonVisible = false;
        }

        #region Form level events
        /// <summary>
        /// The list is loaded before EnterSearchMode, so search mode enables a grid that already
        /// holds rows while the editors stay disabled.
        /// </summary>
        private void InvTransferCategoryForm_Load(object sender, EventArgs e)
        {
            this.LoadCategories();
            this.EnterSearchMode();
        }
        #endregion

        private void LoadCategories()
        {
            ClientProxy.TryCatch(() =>
            {
                // While IsBinding is set, EnterEditMode returns early, so the ValueChanged and
                // CheckedChanged events fired by rebinding are not taken as user edits.
                IsBinding = true;
                // The include-inactive check state is the filter, so deactivated categories appear
                // only while that box is checked.
                this.categories = ClientProxy.Instance.GetInvTransferCategories(chkIncludeInactive.Checked);
                gridCategories.DataSource = categories;
                // Each editor binds to the same list as the grid, so all of them follow one
                // currency manager and show the grid's active row.
                txtDescription.BindTextEditor(this.categories, "Description");
                chkIsSalesCategory.BindCheckEditor(this.categories, "IsSalesCategory");
                chkIsPurchaseCategory.BindCheckEditor(this.categories, "IsPurchaseCategory");
                chkIsRouteCategory.BindCheckEditor(this.categories, "IsRouteCategory");
                chkIsOtherCategory.BindCheckEditor(this.categories, "IsOtherCategory");
                chkActive.BindCheckEditor(this.categories, "Active");
                txtGlAccountNumber.BindTextEditor(this.categories, "GLAccountNumber");
                // The picture box binds its Image property to the model's Logo field, while
                // btnChoose_Click also sets picLogo.Image directly.
                picLogo.BindControl("Image", this.categories, "Logo");
                txtCompanyName.BindTextEditor(this.categories, "CompanyName");
            }, this.Cursor, "Error loading transaction categories");

            // Cleared only after the wrapped load, so the change events raised by all of the
            // bindings above have already been ignored.
            this.IsBinding = false;
        }

        private void gridCategories_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the Description and Active columns stay visible; the other fields appear only
            // in the detail editors.
            GridHelper.KeepNamedColumns(gridCategories, new string[] { "Description", "Active" });
            // Sizing uses only the visible rows, so widths follow what is on screen rather than
            // the whole list.
            GridHelper.AutoSizeGrid(gridCategories, PerformAutoSizeType.VisibleRows);
        }

        #region Button events
        protected override void OnDelete()
        {
            // Only Yes proceeds; No and Cancel both leave the record untouched.
            if (MessageBox.Show("Are you sure you want to inactivate this transaction category?",
                    "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // Deactivation replaces deletion: the record is saved with Active false. The
                // reload then drops it from the grid unless "include inactive" is checked.
                this.current.Active = false;
                // Needs an active row, because current is dereferenced just above.
                base.OnSave();
                LoadCategories();
            }
        }

        protected override void OnNew()
        {
            // Focus is set after the base call, so the description box ends up focused whatever
            // the base call does with focus.
            base.OnNew();

            // Set the focus to the first control
            txtDescription.Focus();
        }
        #endregion

        #region Record events
        /// <summary>
        /// The key is unboxed as an int, so a non-null key of any other type throws an
        /// InvalidCastException.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            // A key of 0 means a new record. Any other key, or null, returns true without doing
            // anything, because the grid row activation already drives the editors.
            if (key != null && (int)key == 0)
            {
                // The finally block restores the cursor whether the add succeeds or fails; on
                // failure the error is shown and false is returned.
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // New categories start active with all four category flags set. Id 0 marks the
                    // record as unsaved, which CancelRecord and EnableControls both rely on.
                    categories.Add(new InvTransferCategoryModel
                    {
                        Id = 0,
                        Description = string.Empty,
                        Active = true,
                        IsSalesCategory = true,
                        IsPurchaseCategory = true,
                        IsOtherCategory = true,
                        IsRouteCategory = true
                    });

                    // The new item is appended last; its row is found by that list index (the grid
                    // may be sorted) and activated. This moves the binding's Current to it and
                    // triggers AfterRowActivate, which sets current.
                    var newGridRow = gridCategories.Rows.GetRowWithListIndex(categories.Count - 1);
                    newGridRow.Selected = true;
                    newGridRow.Activate();
                    txtDescription.Focus();

                    return true;
                }
                catch (Exception e)
                {
                    ErrorHandler.Display(e);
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
        /// Description is the only field checked; the flags, GL account number, company name and
        /// logo may all be left empty.
        /// </summary>
        protected override bool ValidateRecord()
        {
            // Make sure the description isn't empty
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
            {
                return false;
            }

            return true;
        }

        protected override void SaveRecord()
        {
            // Pushes the pending editor values into the bound model before it is sent. Without it,
            // the last edited field may not reach the save.
            this.BindingContext[this.categories].EndCurrentEdit();

            // The service returns the stored Id. For a new record this replaces 0, so it stops
            // being treated as unsaved and the logo button becomes available.
            this.current.Id = ClientProxy.Instance.SaveInvTransferCategory(this.current);
            // Resized after the save because a changed description can need a different column
            // width.
            GridHelper.AutoSizeGrid(gridCategories, PerformAutoSizeType.VisibleRows);
        }

        protected override void CancelRecord()
        {
            // Unsaved records are removed outright. Existing ones are restored from the snapshot
            // taken when their row was activated.
            if (this.current != null && this.current.Id == 0)
            {
                // Removing the item from the bound list also removes its grid row.
                this.categories.Remove(this.current);
            }
            else
            {
                // Every field bound in LoadCategories is copied back here, Logo included, so a
                // newly bound field must also be restored here or cancel will keep its edited
                // value.
                this.current.Description = this.originalRecord.Description;
                this.current.IsSalesCategory = this.originalRecord.IsSalesCategory;
                this.current.IsPurchaseCategory = this.originalRecord.IsPurchaseCategory;
                this.current.IsRouteCategory = this.originalRecord.IsRouteCategory;
                this.current.IsOtherCategory = this.originalRecord.IsOtherCategory;
                this.current.Active = this.originalRecord.Active;
                this.current.GLAccountNumber = this.originalRecord.GLAccountNumber;
                this.current.CompanyName = this.originalRecord.CompanyName;
                this.current.Logo = this.originalRecord.Logo;
            }
            // Runs after the values are restored, so any edit still pending in the currency
            // manager is discarded as well.
            this.BindingContext[this.categories].CancelCurrentEdit();
            base.CancelRecord();
        }

        protected override void EnterEditMode()
        {
            // Users without the manage permission can never enter edit mode, so value changes are
            // ignored for them.
            if (!Security.HasPermission(Permission.SettingsManageTransferCategories))
            {
                return;
            }

            // Skips edits raised by binding or row activation (see LoadCategories and
            // BeforeRowActivate).
            if (IsBinding)
            {
                return;
            }

            // The grid and the include-inactive box are locked while editing, so the active row,
            // and with it current, cannot change until save or cancel.
            this.EnableControls(false, true);
            // Controls are locked before the base mode change, so the grid cannot switch rows
            // while edit mode is being entered.
            base.EnterEditMode();
        }

        protected override void EnterViewMode()
        {
            // The base view-mode setup runs for everyone. Editors and the delete button are
            // enabled only when the user holds the manage permission.
            base.EnterViewMode();
            if (!Security.HasPermission(Permission.SettingsManageTransferCategories))
            {
                return;
            }

            this.EnableControls(true, true);
            // Delete is enabled only here, in view mode, and only for users who pass the
            // permission check above.
            this.DeleteButtonEnabled = true;
        }

        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();
            // Search mode enables the grid and the include-inactive box but disables every editor
            // and the logo button; this is the state right after the form loads.
            this.EnableControls(true, false);
        }
        #endregion

        #region Misc
        /// <summary>
        /// gridEnable drives the grid and the include-inactive box, and editorsEnable drives the
        /// editors; EnterEditMode passes (false, true), EnterViewMode (true, true) and
        /// EnterSearchMode (true, false). The picture box itself is never toggled.
        /// </summary>
        private void EnableControls(bool gridEnable, bool editorsEnable)
        {
            gridCategories.Enabled = gridEnable;
            chkIncludeInactive.Enabled = gridEnable;
            // The logo can only be chosen for a record that has been saved (Id not 0) and is
            // selected.
            btnChoose.Enabled = editorsEnable && current != null && current.Id != 0;

            txtDescription.Enabled = editorsEnable;
            chkIsSalesCategory.Enabled = editorsEnable;
            chkIsPurchaseCategory.Enabled = editorsEnable;
            chkIsRouteCategory.Enabled = editorsEnable;
            chkIsOtherCategory.Enabled = editorsEnable;
            chkActive.Enabled = editorsEnable;
            this.txtGlAccountNumber.Enabled = editorsEnable;
            this.txtCompanyName.Enabled = editorsEnable;
        }

        /// <summary>
        /// Each editor's change handler goes through EnterEditMode, which applies the permission
        /// and IsBinding checks; the picture box has no change handler, so logo changes enter edit
        /// mode through btnChoose_Click instead.
        /// </summary>
        private void txtDescription_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkIsSalesCategory_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtGlAccountNumber_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void gridCategories_BeforeRowActivate(object sender, RowEventArgs e)
        {
            // Set here and cleared in AfterRowActivate, so the editor change events fired by the
            // row switch do not start edit mode.
            IsBinding = true;
        }

        private void gridCategories_AfterRowActivate(object sender, EventArgs e)
        {
            // The currency manager's Current gives the bound list item directly, so the right
            // model is found even when the grid is sorted.
            this.current = (InvTransferCategoryModel)this.BindingContext[this.categories].Current;
            if (this.current != null)
            {
                // Snapshot of the row as activated; CancelRecord copies its values back.
                originalRecord = (InvTransferCategoryModel)this.current.Clone();
            }

            IsBinding = false;
            // Called after IsBinding is cleared, so view-mode setup reflects the newly active row.
            EnterViewMode();
        }

        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads from the service with the new filter and rebinds every editor.
            this.LoadCategories();
        }

        private void chkIsPurchaseCategory_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkIsRouteCategory_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void chkIsOtherCategory_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void txtCompanyName_ValueChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Edit mode is entered before the model's Logo is changed, so the change is part
                // of the edit that save or cancel will end.
                this.EnterEditMode();

                string fileName = this.openFileDialog.FileName;
                // The file is opened read-only and read whole into one array sized from its
                // length.
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                byte[] bytImage = new byte[fs.Length];
                // The length is converted to int for Read, so a file over int.MaxValue bytes
                // throws an OverflowException here.
                fs.Read(bytImage, 0, Convert.ToInt32(fs.Length));
                fs.Close();

                // The MemoryStream is left open because an Image created from a stream keeps
                // reading from that stream for its lifetime.
                Image newImage = Image.FromStream(new MemoryStream(bytImage));
                Image oldImage = picLogo.Image as Image;
                picLogo.Image = newImage;
                // The old image is disposed only after the picture box holds the new one, so the
                // control never displays a disposed image.
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
                // The raw file bytes are stored on the model, while the picture box shows the
                // decoded image.
                current.Logo = bytImage;
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Disposes the designer component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvTransferCategoryForm));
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
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gridCategories = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsSalesCategory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblGlAccountNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtGlAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkIsPurchaseCategory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsRouteCategory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsOtherCategory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnChoose = new Infragistics.Win.Misc.UltraButton();
            this.lblCompanyImage = new Infragistics.Win.Misc.UltraLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.txtCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCompanyName = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSalesCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGlAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPurchaseCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRouteCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOtherCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).BeginInit();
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
            // gridCategories
            // 
            resources.ApplyResources(this.gridCategories, "gridCategories");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridCategories.DisplayLayout.Appearance = appearance1;
            this.gridCategories.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridCategories.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridCategories.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCategories.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCategories.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridCategories.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCategories.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridCategories.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCategories.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridCategories.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridCategories.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridCategories.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridCategories.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridCategories.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridCategories.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridCategories.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridCategories.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridCategories.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridCategories.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridCategories.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCategories.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridCategories.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridCategories.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridCategories.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridCategories.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridCategories.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridCategories.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridCategories.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridCategories.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridCategories.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridCategories.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridCategories.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCategories.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCategories.Name = "gridCategories";
            this.gridCategories.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCategories_InitializeLayout);
            this.gridCategories.AfterRowActivate += new System.EventHandler(this.gridCategories_AfterRowActivate);
            this.gridCategories.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.gridCategories_BeforeRowActivate);
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.MaxLength = 40;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ValueChanged += new System.EventHandler(this.txtDescription_ValueChanged);
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance28, "appearance28");
            this.lblDescription.Appearance = appearance28;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // chkIsSalesCategory
            // 
            resources.ApplyResources(this.chkIsSalesCategory, "chkIsSalesCategory");
            this.chkIsSalesCategory.Name = "chkIsSalesCategory";
            this.chkIsSalesCategory.CheckedChanged += new System.EventHandler(this.chkIsSalesCategory_CheckedChanged);
            // 
            // chkIncludeInactive
            // 
            this.chkIncludeInactive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkIncludeInactive, "chkIncludeInactive");
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
            // 
            // lblGlAccountNumber
            // 
            resources.ApplyResources(appearance29, "appearance29");
            this.lblGlAccountNumber.Appearance = appearance29;
            resources.ApplyResources(this.lblGlAccountNumber, "lblGlAccountNumber");
            this.lblGlAccountNumber.Name = "lblGlAccountNumber";
            // 
            // txtGlAccountNumber
            // 
            resources.ApplyResources(this.txtGlAccountNumber, "txtGlAccountNumber");
            this.txtGlAccountNumber.MaxLength = 10;
            this.txtGlAccountNumber.Name = "txtGlAccountNumber";
            this.txtGlAccountNumber.ValueChanged += new System.EventHandler(this.txtGlAccountNumber_ValueChanged);
            // 
            // chkIsPurchaseCategory
            // 
            resources.ApplyResources(this.chkIsPurchaseCategory, "chkIsPurchaseCategory");
            this.chkIsPurchaseCategory.Name = "chkIsPurchaseCategory";
            this.chkIsPurchaseCategory.CheckedChanged += new System.EventHandler(this.chkIsPurchaseCategory_CheckedChanged);
            // 
            // chkIsRouteCategory
            // 
            resources.ApplyResources(this.chkIsRouteCategory, "chkIsRouteCategory");
            this.chkIsRouteCategory.Name = "chkIsRouteCategory";
            this.chkIsRouteCategory.CheckedChanged += new System.EventHandler(this.chkIsRouteCategory_CheckedChanged);
            // 
            // chkIsOtherCategory
            // 
            resources.ApplyResources(this.chkIsOtherCategory, "chkIsOtherCategory");
            this.chkIsOtherCategory.Name = "chkIsOtherCategory";
            this.chkIsOtherCategory.CheckedChanged += new System.EventHandler(this.chkIsOtherCategory_CheckedChanged);
            // 
            // picLogo
            // 
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picLogo.Appearance = appearance30;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            resources.ApplyResources(this.picLogo, "picLogo");
            this.picLogo.Name = "picLogo";
            // 
            // btnChoose
            // 
            resources.ApplyResources(this.btnChoose, "btnChoose");
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // lblCompanyImage
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance31, "appearance31");
            this.lblCompanyImage.Appearance = appearance31;
            resources.ApplyResources(this.lblCompanyImage, "lblCompanyImage");
            this.lblCompanyImage.Name = "lblCompanyImage";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "*.jpg";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            this.openFileDialog.SupportMultiDottedExtensions = true;
            // 
            // txtCompanyName
            // 
            resources.ApplyResources(this.txtCompanyName, "txtCompanyName");
            this.txtCompanyName.MaxLength = 50;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.ValueChanged += new System.EventHandler(this.txtCompanyName_ValueChanged);
            // 
            // lblCompanyName
            // 
            resources.ApplyResources(appearance32, "appearance32");
            this.lblCompanyName.Appearance = appearance32;
            resources.ApplyResources(this.lblCompanyName, "lblCompanyName");
            this.lblCompanyName.Name = "lblCompanyName";
            // 
            // InvTransferCategoryForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.lblCompanyImage);
            this.Controls.Add(this.chkIsOtherCategory);
            this.Controls.Add(this.chkIsRouteCategory);
            this.Controls.Add(this.chkIsPurchaseCategory);
            this.Controls.Add(this.chkIncludeInactive);
            this.Controls.Add(this.chkIsSalesCategory);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.gridCategories);
            this.Controls.Add(this.txtGlAccountNumber);
            this.Controls.Add(this.lblGlAccountNumber);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.DeleteButtonVisible = true;
            this.Name = "InvTransferCategoryForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.InvTransferCategoryForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.lblGlAccountNumber, 0);
            this.Controls.SetChildIndex(this.txtGlAccountNumber, 0);
            this.Controls.SetChildIndex(this.gridCategories, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.chkIsSalesCategory, 0);
            this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.chkIsPurchaseCategory, 0);
            this.Controls.SetChildIndex(this.chkIsRouteCategory, 0);
            this.Controls.SetChildIndex(this.chkIsOtherCategory, 0);
            this.Controls.SetChildIndex(this.lblCompanyImage, 0);
            this.Controls.SetChildIndex(this.btnChoose, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.lblCompanyName, 0);
            this.Controls.SetChildIndex(this.txtCompanyName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSalesCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGlAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPurchaseCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRouteCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOtherCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container for designer-created components; Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridCategories;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsSalesCategory;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
        private Infragistics.Win.Misc.UltraLabel lblGlAccountNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGlAccountNumber;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsPurchaseCategory;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsRouteCategory;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsOtherCategory;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraButton btnChoose;
        private Infragistics.Win.Misc.UltraLabel lblCompanyImage;
        /// <summary>
        /// Used only by btnChoose_Click; its default extension is set in InitializeComponent and
        /// its other settings come from the form's resources.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCompanyName;
        private Infragistics.Win.Misc.UltraLabel lblCompanyName;
        #endregion
    }
}
