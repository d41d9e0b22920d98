using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.UserInterface.Views;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Base of the record maintenance screens. The tool strip (New, Delete, Search, Audit) and the
    /// Save and Cancel buttons call the virtual OnXxx methods; a screen overrides LoadRecord,
    /// ValidateRecord, SaveRecord, DeleteRecord and CancelRecord for its data, and the EnterXxxMode
    /// methods for the state of its controls. The form is always in one of three modes: search
    /// (nothing loaded), view (a record shown) or edit (changes waiting for Save or Cancel).
    /// </summary>
    public class BaseDataForm : BaseBlankForm, IBaseDataFormView
    {
        private enum FormMode
        {
            Search,
            View,
            Edit
        }

        #region Declarations

        /// <summary>
        /// The key OnNew passes to LoadRecord: a boxed 0, so screens can test it either by
        /// reference or as the id 0.
        /// </summary>
        protected static readonly object NewRecordKey = 0;

        private FormMode mode = FormMode.Search;

        protected ToolStrip toolStrip;
        private ToolStripButton btnNew;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSearch;
        private ToolStripButton btnAudit;
        protected UltraButton btnSave;
        protected UltraButton btnCancel;
        protected UltraLabel lblUserUpdate;
        protected ImageList images;

        #endregion

        #region Events

        public event Action OnEnterSearchMode;
        public event Action OnEnterViewMode;
        public event Action OnEnterEditMode;

        #endregion

        #region Constructors

        public BaseDataForm()
        {
            InitializeComponent();
            SetButtons();
        }

        private void InitializeComponent()
        {
            this.toolStrip = new ToolStrip();
            this.btnNew = new ToolStripButton("New");
            this.btnDelete = new ToolStripButton("Delete");
            this.btnSearch = new ToolStripButton("Search");
            this.btnAudit = new ToolStripButton("Audit");
            this.btnSave = new UltraButton();
            this.btnCancel = new UltraButton();
            this.lblUserUpdate = new UltraLabel();
            this.images = new ImageList();
            this.SuspendLayout();

            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Dock = DockStyle.Top;
            // Under Mono a scaled image is left out of a button's width until the strip has placed the button,
            // so a screen's button with an image was drawn over the next one (or, aligned right, past the edge):
            // the images are already the strip's 16x16, so they are drawn as they are. And a button moved to the
            // overflow while the window was still narrow came back where the overflow had put it, over New and
            // Delete: buttons stay on the strip.
            this.toolStrip.ItemAdded += (s, e) =>
            {
                e.Item.ImageScaling = ToolStripItemImageScaling.None;
                e.Item.Overflow = ToolStripItemOverflow.Never;
            };
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnNew, this.btnDelete, this.btnSearch, this.btnAudit });
            this.btnNew.Click += (s, e) => OnNew();
            this.btnDelete.Click += (s, e) => OnDelete();
            this.btnSearch.Click += (s, e) => Search();
            this.btnAudit.Click += (s, e) => OnAudit();
            this.btnAudit.Visible = false;

            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.Location = new Point(ClientSize.Width - 162, ClientSize.Height - 31);
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Click += (s, e) => OnSave();

            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Location = new Point(ClientSize.Width - 81, ClientSize.Height - 31);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Click += (s, e) => OnCancel();

            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Text = "";
            this.lblUserUpdate.Size = new Size(300, 23);
            this.lblUserUpdate.Location = new Point(6, ClientSize.Height - 31);
            this.lblUserUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            this.images.ColorDepth = ColorDepth.Depth32Bit;
            this.images.ImageSize = new Size(16, 16);

            this.Controls.Add(this.lblUserUpdate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.toolStrip);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Screens size the window after adding their controls: Save, Cancel and the update line move to
        /// its new bottom, and the screen's controls keep their places, anchored against the new size.
        /// </summary>
        protected override void SetClientSizeCore(int x, int y)
        {
            if (btnSave == null)
            {
                // BaseBlankForm sizes the window before these are made
                base.SetClientSizeCore(x, y);
                return;
            }
            var old = ClientSize;
            SuspendLayout();
            base.SetClientSizeCore(x, y);
            foreach (Control c in new Control[] { btnSave, btnCancel, lblUserUpdate })
                if (c.Bottom == old.Height - 8) // still where InitializeComponent put it, not placed by the screen's resources
                    c.Location = new Point(c.Left + (c.Anchor.HasFlag(AnchorStyles.Right) ? x - old.Width : 0), c.Top + y - old.Height);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The record's data, for screens that keep it in a DataSet.
        /// </summary>
        public DataSet Data { get; set; }

        /// <summary>
        /// Set by screens that keep their record in a model rather than in Data; Cancel then
        /// leaves Data alone.
        /// </summary>
        public bool DontUseDataSet { get; set; }

        /// <summary>
        /// Set while values are pushed into the controls, so change handlers can tell binding
        /// from user edits.
        /// </summary>
        public bool IsBinding { get; set; }

        /// <summary>
        /// When set, a successful save closes the form instead of returning to view mode.
        /// </summary>
        public bool ShouldClose { get; set; }

        /// <summary>
        /// The tool strip, for screens that add buttons of their own.
        /// </summary>
        public ToolStrip ToolStrip => toolStrip;

        public bool InSearchMode => mode == FormMode.Search;
        public bool InViewMode => mode == FormMode.View;
        public bool InEditMode => mode == FormMode.Edit;

        public bool NewButtonVisible { get { return btnNew.Visible; } set { btnNew.Visible = value; } }
        public bool NewButtonEnabled { get { return btnNew.Enabled; } set { btnNew.Enabled = value; } }
        public bool DeleteButtonVisible { get { return btnDelete.Visible; } set { btnDelete.Visible = value; } }
        public bool DeleteButtonEnabled { get { return btnDelete.Enabled; } set { btnDelete.Enabled = value; } }
        public bool SearchButtonVisible { get { return btnSearch.Visible; } set { btnSearch.Visible = value; } }
        public bool SearchButtonEnabled { get { return btnSearch.Enabled; } set { btnSearch.Enabled = value; } }
        public bool AuditButtonVisible { get { return btnAudit.Visible; } set { btnAudit.Visible = value; } }
        public bool AuditButtonEnabled { get { return btnAudit.Enabled; } set { btnAudit.Enabled = value; } }

        #endregion

        #region Record

        /// <summary>
        /// Loads the record with the given key (0 for a new record); false when it could not be
        /// loaded.
        /// </summary>
        public virtual bool LoadRecord(object key)
        {
            return true;
        }

        protected virtual bool ValidateRecord()
        {
            return true;
        }

        /// <summary>
        /// Commits pending edits of the controls bound to Data's tables.
        /// </summary>
        protected void EndCurrentEdit()
        {
            if (Data == null)
                return;
            foreach (DataTable table in Data.Tables)
                BindingContext[table].EndCurrentEdit();
        }

        protected virtual void SaveRecord()
        {
        }

        protected virtual void DeleteRecord()
        {
        }

        /// <summary>
        /// Throws away the changes made since the record was loaded or last saved.
        /// </summary>
        protected virtual void CancelRecord()
        {
            if (!DontUseDataSet && Data != null)
                Data.RejectChanges();
        }

        /// <summary>
        /// Clears what the form shows of the last record.
        /// </summary>
        protected virtual void Reset()
        {
            lblUserUpdate.Text = "";
        }

        #endregion

        #region Actions

        protected virtual void OnNew()
        {
            Reset();
            if (LoadRecord(NewRecordKey))
                EnterEditMode();
        }

        /// <summary>
        /// Validates and saves the record; on an error the form stays in edit mode.
        /// </summary>
        protected virtual void OnSave()
        {
            if (!ValidateRecord())
                return;

            try
            {
                Cursor = Cursors.WaitCursor;
                SaveRecord();
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            if (ShouldClose)
                Close();
            else
                EnterViewMode();
        }

        protected virtual void OnDelete()
        {
            try
            {
                DeleteRecord();
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
        }

        protected virtual void OnCancel()
        {
            CancelRecord();
            if (InEditMode)
                EnterViewMode();
        }

        protected virtual void Search()
        {
        }

        protected virtual void OnAudit()
        {
        }

        #endregion

        #region Modes

        protected virtual void EnterSearchMode()
        {
            mode = FormMode.Search;
            SetButtons();
            OnEnterSearchMode?.Invoke();
        }

        protected virtual void EnterViewMode()
        {
            mode = FormMode.View;
            SetButtons();
            OnEnterViewMode?.Invoke();
        }

        protected virtual void EnterEditMode()
        {
            mode = FormMode.Edit;
            SetButtons();
            OnEnterEditMode?.Invoke();
        }

        /// <summary>
        /// Save and Cancel work only in edit mode; New and Search only outside it.
        /// </summary>
        private void SetButtons()
        {
            btnSave.Enabled = InEditMode;
            btnCancel.Enabled = InEditMode;
            btnNew.Enabled = !InEditMode;
            btnSearch.Enabled = !InEditMode;
            btnDelete.Enabled = InViewMode;
            btnAudit.Enabled = InViewMode;
        }

        #endregion

        #region Audit

        public void ShowAuditHistory(string tableName, int recordId)
        {
            ShowAuditHistory(new[] { tableName }, recordId);
        }

        public void ShowAuditHistory(string[] tableNames, int recordId)
        {
            ShowAuditHistory(tableNames.Select(t => new GetAuditRequest { TableName = t, RecordId1 = recordId }).ToList());
        }

        public void ShowAuditHistory(GetAuditRequest request)
        {
            ShowAuditHistory(new List<GetAuditRequest> { request });
        }

        private void ShowAuditHistory(List<GetAuditRequest> requests)
        {
            var auditForm = new AuditForm(requests);
            auditForm.MdiParent = MdiParent;
            auditForm.Show();
        }

        #endregion
    }
}
