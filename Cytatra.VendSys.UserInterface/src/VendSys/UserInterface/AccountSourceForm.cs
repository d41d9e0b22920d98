/*
 * Maintains the list of account sources on a form built on BaseDataForm. It fetches the sources
 * from ClientProxy into a BindingList and binds that list to both the grid and the description and
 * active editors, so activating a grid row moves the editors onto that record and sets the
 * selected field. Changing an editor switches the form to edit mode, provided the user has edit
 * permission. Saving sends the selected model and stores the id the server returns. New rows are
 * added with Id 0 and removed again on cancel, and delete only marks a source inactive before
 * saving it.
 */
namespace Cytatra.VendSys.UserInterface
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Cytatra.VendSys.Core;
    using Cytatra.VendSys.Model.Account;
    using Cytatra.VendSys.Model.Enums;
    using Cytatra.VendSys.WebServiceProxy;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Maintains account sources in a grid with description and active editors bound to the same
    /// list, so the active grid row drives what the editors show.
    /// </summary>
    public class AccountSourceForm : BaseDataForm
    {
        /// <summary>
        /// Id of the source to preselect on load; 0 means none.
        /// </summary>
        private int accountSourceId;
        /// <summary>
        /// The model behind the active grid row; it is set only when a row activates and is null
        /// until then. Delete, cancel and save all act on it.
        /// </summary>
        private AccountSourceModel selected;
        /// <summary>
        /// Replaced on every load; the grid and both editors are bound to whichever list is
        /// current.
        /// </summary>
        private BindingList<AccountSourceModel> sources;
        private IContainer components;
        private UltraCheckEditor chkIncludeInactive;
        private UltraCheckEditor chkActive;
        private UltraGrid gridAccountSources;
        private UltraTextEditor txtDescription;
        private UltraLabel lblDescription;

        public AccountSourceForm()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, which sets the search button visible, so the button
            // ends up hidden.
            this.SearchButtonVisible = false;
        }

        /// <summary>
        /// Opens the form with the given source preselected once it loads.
        /// </summary>
        public AccountSourceForm(int accountSourceId)
            : this()
        {
            this.accountSourceId = accountSourceId;
        }

        private void AccountSourceForm_Load(object sender, EventArgs e)
        {
            this.LoadAccountSources();
            // LoadAccountSources leaves the form in view mode, and this step then moves it to
            // search mode with the editors disabled.
            this.EnterSearchMode();
            // Id 0 means no preselection; an id not found in the loaded list is ignored.
            if (this.accountSourceId != 0)
            {
                // SingleOrDefault throws if two loaded sources share the id.
                var source = this.sources.SingleOrDefault(s => s.Id == this.accountSourceId);
                if (source != null)
                {
                    // Grid rows are looked up by list index, which assumes the grid shows rows in
                    // list order at load time.
                    this.gridAccountSources.ActiveRow = this.gridAccountSources.Rows[this.sources.IndexOf(source)];
                }
            }
        }

        /// <summary>
        /// Loads the data into the account source list.
        /// </summary>
        private void LoadAccountSources()
        {
            // Whether inactive sources are requested follows the include-inactive check box at the
            // time of the call.
            ClientProxy.Instance.PerformOperation(delegate
            {
                // Reloading replaces the list and rebinds the editors, since the old binding
                // points at the discarded list.
                this.sources = new BindingList<AccountSourceModel>(ClientProxy.Instance.GetAccountSources(this.chkIncludeInactive.Checked));
                this.gridAccountSources.DataSource = this.sources;
                Binder.BindTextEditor(this.txtDescription, this.sources, "Description");
                Binder.BindCheckEditor(this.chkActive, this.sources, "Active");
                this.EnterViewMode();
            }, this.Cursor, "Error loading account sources");
        }

        /// <summary>
        /// Runs when the grid builds its layout for the bound list. It hides the ID columns and
        /// sizes the columns to the visible rows.
        /// </summary>
        private void gridAccountSources_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.AutoSizeGrid(this.gridAccountSources, PerformAutoSizeType.VisibleRows);
        }

        private void gridAccountSources_AfterRowActivate(object sender, EventArgs e)
        {
            // With no active row, for example after the list empties, selected keeps its previous
            // value.
            if (this.gridAccountSources.ActiveRow != null)
            {
                // ListObject is the bound model itself, so editor changes land in the same object
                // that selected refers to.
                this.selected = (AccountSourceModel)this.gridAccountSources.ActiveRow.ListObject;
                this.LoadRecord(null);
                // Called after the row switch so the form ends in view mode even if binding-driven
                // value changes fired the edit handlers.
                this.EnterViewMode();
            }
        }

        protected override void OnDelete()
        {
            // Only Yes proceeds; No, Cancel or a null selection do nothing.
            if (this.selected != null && MessageBox.Show("Are you sure you want to inactivate this account source?", "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
            {
                // Deletion only marks the source inactive and saves it; the row is never removed
                // from the server list.
                this.selected.Active = false;
                base.OnSave();
            }
        }

        protected override void OnCancel()
        {
            // Only an unsaved row (Id 0) is dropped on cancel; existing rows keep their values and
            // are left to the base cancel handling.
            if (this.selected != null && this.selected.Id == 0)
            {
                // Removing the model from the bound list also removes its grid row.
                this.sources.Remove(this.selected);
            }

            base.OnCancel();
        }

        protected override void OnNew()
        {
            base.OnNew();
            // Focuses the description editor after the base new handling has run.
            this.txtDescription.Focus();
        }

        /// <summary>
        /// A non-null key must be a boxed int, because any other type throws on the unboxing cast.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            // Only key 0 (a new record) does any work; any other key, including null from row
            // activation, returns true because the editors already follow the active row through
            // binding.
            if (key != null && (int)key == 0)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // A new source is appended with Id 0 and Active set; Id 0 marks an unsaved
                    // row, which OnCancel removes and SaveAccountSource replaces with the returned
                    // id.
                    this.sources.Add(new AccountSourceModel { Id = 0, Description = string.Empty, Active = true });
                    // The new row is last in the list; its grid row is found by that list index
                    // (the grid may be sorted), and activating it moves the bound editors onto it.
                    var newGridRow = this.gridAccountSources.Rows.GetRowWithListIndex(this.sources.Count - 1);
                    newGridRow.Selected = true;
                    newGridRow.Activate();
                    this.txtDescription.Focus();
                    return true;
                }
                catch (Exception ex)
                {
                    // On failure the error is shown and false returned; a row added before the
                    // failure stays in the list.
                    ErrorHandler.Display(ex);
                    return false;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }

            return true;
        }

        protected override bool ValidateRecord()
        {
            // Only the description is checked; the active flag has no rule.
            if (!Validator.ValidateUltraTextBoxNotEmpty(this.txtDescription, "Description is required"))
            {
                return false;
            }

            return true;
        }

        protected override void SaveRecord()
        {
            // Pushes pending editor values into the selected model before it is sent, otherwise
            // the last typed change could be missed.
            this.BindingContext[this.sources].EndCurrentEdit();
            // The returned id is stored so a newly added row stops counting as unsaved on a later
            // cancel.
            this.selected.Id = ClientProxy.Instance.SaveAccountSource(this.selected);
            // Re-sizes the columns because the saved description may be wider or narrower than
            // before.
            GridHelper.AutoSizeGrid(this.gridAccountSources, PerformAutoSizeType.VisibleRows);
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            // Wired to the editor's ValueChanged event, despite the handler name.
            this.EnterEditMode();
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            this.EnterEditMode();
        }

        protected override void EnterEditMode()
        {
            // Without edit permission the form stays in its current mode, so typing into the
            // editors never enables Save.
            if (!Security.HasPermission(Permission.AccountSource_Edit))
            {
                return;
            }

            // The grid and inactive filter are locked while editing so the active row, and with it
            // the bound record, cannot change mid-edit.
            this.chkIncludeInactive.Enabled = false;
            this.gridAccountSources.Enabled = false;
            // Editors are re-enabled here because search mode disables them.
            this.txtDescription.Enabled = true;
            this.chkActive.Enabled = true;
            base.EnterEditMode();
        }

        /// <summary>
        /// Unlocks the grid and filter again and enables delete once a record is only being viewed.
        /// </summary>
        protected override void EnterViewMode()
        {
            this.chkIncludeInactive.Enabled = true;
            this.gridAccountSources.Enabled = true;
            this.chkActive.Enabled = true;
            this.txtDescription.Enabled = true;
            this.DeleteButtonEnabled = true;
            base.EnterViewMode();
        }

        protected override void EnterSearchMode()
        {
            // The base call comes first so the control states set below take effect over whatever
            // it sets.
            base.EnterSearchMode();
            this.chkIncludeInactive.Enabled = true;
            this.gridAccountSources.Enabled = true;
            // Editors stay disabled in search mode, so nothing can be typed until a row is chosen.
            this.txtDescription.Enabled = false;
            this.chkActive.Enabled = false;
            this.txtDescription.Focus();
        }

        private void gridAccountSources_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Cells are never edited in the grid; all edits go through the editors below it.
            e.Cancel = true;
        }

        /// <summary>
        /// Toggling the filter reloads the whole list and rebinds the editors.
        /// </summary>
        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            // The preselected id is cleared so a reload from the filter does not carry an old
            // selection.
            this.accountSourceId = 0;
            this.LoadAccountSources();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not from a finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid, editors and label and applies their resources. It sets the grid to
        /// select single whole rows on click, to refuse updates and deletes, and to sort on several
        /// columns from header clicks, which is why row lookups go through list indexes. It wires
        /// the load, check-box, text-value, layout and row-activation handlers and limits the
        /// description to 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccountSourceForm));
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.chkIncludeInactive = new UltraCheckEditor();
            this.chkActive = new UltraCheckEditor();
            this.gridAccountSources = new UltraGrid();
            this.txtDescription = new UltraTextEditor();
            this.lblDescription = new UltraLabel();
            ((ISupportInitialize)this.chkIncludeInactive).BeginInit();
            ((ISupportInitialize)this.chkActive).BeginInit();
            ((ISupportInitialize)this.gridAccountSources).BeginInit();
            ((ISupportInitialize)this.txtDescription).BeginInit();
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
            this.images.ImageStream = (ImageListStreamer)resources.GetObject("images.ImageStream");
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // chkIncludeInactive
            // 
            resources.ApplyResources(this.chkIncludeInactive, "chkIncludeInactive");
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.CheckedChanged += new EventHandler(this.chkIncludeInactive_CheckedChanged);
            // 
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new EventHandler(this.chkActive_CheckedChanged);
            // 
            // gridAccountSources
            // 
            resources.ApplyResources(this.gridAccountSources, "gridAccountSources");
            appearance1.BackColor = SystemColors.Window;
            appearance1.BackColorDisabled = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            appearance1.ForeColor = Color.Black;
            appearance1.ForeColorDisabled = Color.Black;
            this.gridAccountSources.DisplayLayout.Appearance = appearance1;
            this.gridAccountSources.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.gridAccountSources.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.gridAccountSources.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.gridAccountSources.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.gridAccountSources.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridAccountSources.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.gridAccountSources.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridAccountSources.DisplayLayout.MaxColScrollRegions = 1;
            this.gridAccountSources.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.gridAccountSources.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.gridAccountSources.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridAccountSources.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.gridAccountSources.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.gridAccountSources.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.gridAccountSources.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.gridAccountSources.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.gridAccountSources.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.gridAccountSources.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridAccountSources.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.gridAccountSources.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.gridAccountSources.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridAccountSources.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridAccountSources.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gridAccountSources.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.gridAccountSources.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridAccountSources.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.gridAccountSources.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.gridAccountSources.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.gridAccountSources.DisplayLayout.Override.SelectTypeGroupByRow = SelectType.None;
            this.gridAccountSources.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance12.BackColor = SystemColors.ControlLight;
            this.gridAccountSources.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridAccountSources.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            this.gridAccountSources.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gridAccountSources.Name = "gridAccountSources";
            this.gridAccountSources.InitializeLayout += new InitializeLayoutEventHandler(this.gridAccountSources_InitializeLayout);
            this.gridAccountSources.AfterRowActivate += new EventHandler(this.gridAccountSources_AfterRowActivate);
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ValueChanged += new EventHandler(this.txtDescription_TextChanged);
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblDescription.Appearance = appearance13;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // AccountSourceForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chkIncludeInactive);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.gridAccountSources);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.DeleteButtonVisible = true;
            this.Name = "AccountSourceForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new EventHandler(this.AccountSourceForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.gridAccountSources, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
            ((ISupportInitialize)this.chkIncludeInactive).EndInit();
            ((ISupportInitialize)this.chkActive).EndInit();
            ((ISupportInitialize)this.gridAccountSources).EndInit();
            ((ISupportInitialize)this.txtDescription).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
