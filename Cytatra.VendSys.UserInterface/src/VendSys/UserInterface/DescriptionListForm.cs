using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// A maintenance screen for a list of records that have a description and an active flag: the records (the rows of a data set's
    /// first table, or models) are listed in a grid, and the selected record's description, active flag and the fields a screen adds
    /// are edited and saved. Delete makes the record inactive. The screens built on it give the calls that load (with or without the
    /// inactive records) and save their records.
    /// </summary>
    public abstract class DescriptionListForm<T> : BaseDataForm where T : class
    {
        private readonly string loadError;
        private readonly string idName;
        private BindingList<T> list;
        private int fieldTop = 55, filterLeft = 12;
        protected CustomListGrid grid;
        protected UltraCheckEditor chkIncludeInactive;
        protected UltraTextEditor txtDescription;
        protected UltraCheckEditor chkActive;

        /// <summary>Without a load that takes the inactive flag (includeInactive false), the list has no "Include inactive" box;
        /// idName is the column or property holding the record's id.</summary>
        protected DescriptionListForm(string text, string gridName, string loadError, bool includeInactive = true, string idName = "Id")
        {
            this.loadError = loadError;
            this.idName = idName;
            InitializeComponent(text, gridName, includeInactive);
            SearchButtonVisible = false;
            Load += (s, e) => LoadList();
        }

        /// <summary>The record being shown or edited: a row of Data's first table, or a model of the list.</summary>
        protected T Current { get; private set; }

        /// <summary>The records: a data set (its first table is listed) or a list of models.</summary>
        protected abstract object LoadRecords(bool includeInactive);

        /// <summary>Saves the record (its description and active flag already set) and gives its id.</summary>
        protected abstract int Save(T record);

        /// <summary>Shows the screen's own fields of Current (null when none is selected).</summary>
        protected virtual void ShowFields()
        {
        }

        /// <summary>Puts the screen's own fields into Current before it is saved.</summary>
        protected virtual void SaveFields()
        {
        }

        /// <summary>A value of Current: a column of its row or a property of its model; null when it has none.</summary>
        protected object Field(string name)
        {
            if (Current is DataRow row)
                return row.Table.Columns.Contains(name) && !row.IsNull(name) ? row[name] : null;
            return Current == null ? null : typeof(T).GetProperty(name)?.GetValue(Current);
        }

        /// <summary>Sets a value of Current, where its row has that column.</summary>
        protected void SetField(string name, object value)
        {
            if (Current is DataRow row)
            {
                if (row.Table.Columns.Contains(name))
                    row[name] = value ?? DBNull.Value;
            }
            else
                typeof(T).GetProperty(name).SetValue(Current, value);
        }

        protected virtual void LoadList()
        {
            ClientProxy.TryCatch(() =>
            {
                object records = LoadRecords(chkIncludeInactive.Checked);
                Data = records as DataSet;
                list = Data == null ? new BindingList<T>((IList<T>)records) : null;
                grid.DataSource = (object)list ?? Data.Tables[0];
            }, Cursor, loadError);
            EnterSearchMode();
        }

        private T Selected => (grid.ActiveRow?.ListObject as DataRowView)?.Row as T ?? grid.ActiveRow?.ListObject as T;

        private void grid_AfterRowActivate(object sender, EventArgs e)
        {
            Current = Selected;
            if (Current == null)
                return;
            ShowRecord();
            EnterViewMode();
        }

        private void ShowRecord()
        {
            IsBinding = true;
            txtDescription.Text = Field("Description") as string ?? "";
            chkActive.Checked = Field("Active") as bool? != false;
            ShowFields();
            IsBinding = false;
        }

        protected void Editor_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding && Current != null)
                EnterEditMode();
        }

        public override bool LoadRecord(object key)
        {
            Current = Data == null ? Activator.CreateInstance<T>() : Data.Tables[0].NewRow() as T;
            SetField(idName, 0);
            SetField("Description", "");
            SetField("Active", true);
            ShowRecord();
            txtDescription.Focus();
            return true;
        }

        protected override bool ValidateRecord()
        {
            return Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required");
        }

        protected override void SaveRecord()
        {
            SetField("Description", txtDescription.Text);
            SetField("Active", chkActive.Checked);
            SaveFields();
            SetField(idName, Save(Current));
            if (Current is DataRow row)
            {
                if (row.RowState == DataRowState.Detached)
                    row.Table.Rows.Add(row);
                row.AcceptChanges();
            }
            else if (!list.Contains(Current))
                list.Add(Current);
            grid.Refresh();
        }

        protected override void DeleteRecord()
        {
            if (Current == null || MessageBox.Show(this, "Make this record inactive?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            IsBinding = true;
            chkActive.Checked = false;
            IsBinding = false;
            SaveRecord();
            ShowRecord();
        }

        protected override void CancelRecord()
        {
            Current = Selected;
            ShowRecord();
            if (Current == null)
                EnterSearchMode();
        }

        /// <summary>Puts an editor of the record (with its label, named after it, when label is given) below the fields before it
        /// and above the active flag; a change in it is an edit.</summary>
        protected TEditor AddField<TEditor>(string label, TEditor editor) where TEditor : Control
        {
            if (label != null)
                Controls.Add(new UltraLabel { Name = "lbl" + editor.Name.Substring(3), Text = label, Location = new Point(330, fieldTop + 3), Size = new Size(100, 20) });
            editor.Location = new Point(435, fieldTop);
            fieldTop += editor.Height + 6;
            chkActive.Top = fieldTop;
            (editor.GetType().GetEvent("ValueChanged") ?? editor.GetType().GetEvent("CheckedChanged")).AddEventHandler(editor, new EventHandler(Editor_ValueChanged));
            Controls.Add(editor);
            return editor;
        }

        /// <summary>Puts a control that chooses what is listed (with its label when given) above the grid, left of "Include inactive".</summary>
        protected TFilter AddFilter<TFilter>(string label, TFilter filter) where TFilter : Control
        {
            if (label != null)
            {
                Controls.Add(new UltraLabel { Name = "lbl" + filter.Name.Substring(3), Text = label, Location = new Point(filterLeft, 33), Size = new Size(70, 20) });
                filterLeft += 76;
            }
            filter.Location = new Point(filterLeft, 30);
            filterLeft += filter.Width + 8;
            chkIncludeInactive.Left = filterLeft;
            chkIncludeInactive.Width = 120;
            Controls.Add(filter);
            return filter;
        }

        private void InitializeComponent(string text, string gridName, bool includeInactive)
        {
            chkIncludeInactive = new UltraCheckEditor { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(12, 30), Size = new Size(200, 20), Visible = includeInactive };
            grid = new CustomListGrid { Name = gridName, ReadOnly = true, Location = new Point(12, includeInactive ? 55 : 30), Size = new Size(300, includeInactive ? 360 : 385), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            chkActive = new UltraCheckEditor { Name = "chkActive", Text = "Active", Location = new Point(435, 0), Size = new Size(100, 20) };
            Controls.AddRange(new Control[] { chkIncludeInactive, grid, chkActive });
            txtDescription = AddField("Description:", new UltraTextEditor { Name = "txtDescription", Size = new Size(220, 21) });
            chkActive.CheckedChanged += Editor_ValueChanged;
            chkIncludeInactive.CheckedChanged += (s, e) => LoadList();
            grid.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            grid.AfterRowActivate += grid_AfterRowActivate;
            ClientSize = new Size(660, 460);
            Text = text;
        }
    }
}
