/*
 * Lets a user browse the server's views and their columns, write an SQL query, run it in the
 * background and show the rows in a grid that can be exported to Excel. On load the view tree and
 * the saved queries are fetched through ClientProxy. Picking a saved query in the combo fills the
 * editor and sets currentQuery, which Save, Save as and Delete then act on. A run first passes a
 * keyword check, then disables the buttons, copies the editor text into queryString and starts
 * RunQueryBackground, which sends the result or error back to the UI thread with Invoke. The
 * queries list mirrors the saved queries and is edited locally after each successful server call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public class QueryWriterForm : BaseBlankForm
    {
        private Task queryTask;
        /// <summary>
        /// Copy of the editor text, taken on the UI thread before the task starts so that the
        /// worker never reads txtQuery itself.
        /// </summary>
        private string queryString;
        /// <summary>
        /// Local list of saved queries bound to cmbQueries; a save or delete changes it only after
        /// the server call returns without throwing.
        /// </summary>
        private List<ReportWriterQuery> queries;
        /// <summary>
        /// The saved query selected in cmbQueries, or null when none is; Save updates it in place,
        /// and when it is null Save asks for a name like Save as.
        /// </summary>
        private ReportWriterQuery currentQuery;

        private IContainer components;
        private SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinTree.UltraTree treeViews;
        private Infragistics.Win.Misc.UltraLabel lblViews;
        private SplitContainer mainSplitter;
        private CustomListGrid gridResults;
        private Infragistics.Win.Misc.UltraLabel lblResults;
        private Infragistics.Win.Misc.UltraButton btnExport;
        private Infragistics.Win.Misc.UltraButton btnRunQuery;
        private Infragistics.Win.Misc.UltraLabel lblStatus;
        private RichTextBox txtQuery;
        private LinkLabel lnkRefresh;
        private Infragistics.Win.Misc.UltraButton btnDeleteQuery;
        private Infragistics.Win.Misc.UltraLabel lblQuery;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraButton btnSaveAs;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQueries;

        public QueryWriterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Views load before queries, and each load goes through ClientProxy.TryCatch with its own
        /// error message string.
        /// </summary>
        private void QueryWriterForm_Load(object sender, EventArgs e)
        {
            txtQuery.Focus();
            ClientProxy.TryCatch(LoadAvailableViews, Cursor, Strings.QueryWriter_ErrorLoadingAvailableViews);
            ClientProxy.TryCatch(LoadQueries, Cursor, Strings.QueryWriter_ErrorLoadingQueries);
        }

        /// <summary>
        /// Clears currentQuery before rebinding, so the selection does not keep an object from the
        /// old list.
        /// </summary>
        private void LoadQueries()
        {
            queries = ClientProxy.Instance.GetReportWriterQueries();
            currentQuery = null;
            BindQueryComboBox();
        }

        private void BindQueryComboBox()
        {
            Binder.LoadComboEditor(cmbQueries, queries, nameof(ReportWriterQuery.Id), nameof(ReportWriterQuery.ReportName));
        }

        /// <summary>
        /// Rebuilds the tree from scratch with one top-level node per view, keyed by its name, and
        /// one child per column, keyed view.column. For example, view vSale with column SaleTime
        /// gives key vSale.SaleTime and text SaleTime.
        /// </summary>
        private void LoadAvailableViews()
        {
            List<QueryWriterView> views = ClientProxy.Instance.GetQueryWriterAvailableViews();
            treeViews.Nodes.Clear();

            foreach (QueryWriterView view in views)
            {
                var viewNode = treeViews.Nodes.Add(view.ViewName, view.ViewName);
                foreach (string column in view.Columns)
                {
                    viewNode.Nodes.Add(view.ViewName + "." + column, column);
                }
            }
        }

        private void BtnRunQuery_Click(object sender, EventArgs e)
        {
            // An empty editor does nothing; F5 in the KeyDown handler applies the same test.
            if(txtQuery.TextLength > 0)
            {
                RunQuery();
            }
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void QueryWriterForm_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.F5)
            {
                if(txtQuery.TextLength > 0)
                {
                    RunQuery();
                }
            }
        }

        /// <summary>
        /// Run and Export are disabled while the task runs. UpdateResult or the catch block in
        /// RunQueryBackground enables them again.
        /// </summary>
        private void RunQuery()
        {
            if (ValidateQuery())
            {
                UpdateButtons(false, false);
                lblStatus.Text = "Running query, please wait ...";
                // Read here on the UI thread, because the worker thread must not touch the
                // RichTextBox.
                queryString = txtQuery.Text;
                queryTask = Task.Factory.StartNew(RunQueryBackground);
            }
            else
            {
                MessageBox.Show(this, Strings.QueryWriter_OnlySelectStatementsAllowed, Strings.QueryWriter_Restricted, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Returns false if the lowercased text contains any listed word as a substring anywhere,
        /// even inside a name or a string literal. For example, a column LastUpdate fails because
        /// it contains update, and sp_ matches any identifier with that prefix.
        /// </summary>
        private bool ValidateQuery()
        {
            string[] restrictedKeywords =
            {
                "insert",
                "update",
                "delete",
                "alter",
                "exec",
                "execute",
                "sp_",
                "database",
                "drop",
                "function",
                "procedure",
                "backup",
                "restore",
                "grant",
                "revoke",
                "kill",
                "openquery",
                "opendatasource",
                "reconfigure",
                "restrict",
                "rollback",
                "schema",
                "shutdown",
                "truncate",
                "updatetext"
            };

            string lowerQuery = txtQuery.Text.ToLower();
            // Create, merge and into are refused as whole words only, so that columns such as
            // DateCreated or BillsIntoRecycler can still be selected.
            if (restrictedKeywords.Any(w => lowerQuery.Contains(w)) || Regex.IsMatch(lowerQuery, @"\b(create|merge|into)\b"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs on a thread-pool thread. Every control access goes through Invoke, either directly
        /// or through UpdateButtons. On failure the server message is wrapped in an
        /// ApplicationException tagged with a NoButtons data entry for ErrorHandler.Display. Run is
        /// then enabled again and Export stays off.
        /// </summary>
        private void RunQueryBackground()
        {
            try
            {
                var result = ClientProxy.Instance.RunQueryWriter(queryString);
                Invoke(new Action<DataSet>(UpdateResult), result);
            }
            catch (Exception ex)
            {
                var qex = new ApplicationException($"Query error ({ex.Message})");
                qex.Data.Add("NoButtons", true);
                Invoke(new Action(() =>
                {
                    ErrorHandler.Display(qex);
                    lblStatus.Text = "Query failed";
                }));
                UpdateButtons(true, false);
            }
        }

        /// <summary>
        /// Export is enabled only when at least one table came back. The count shown is for the
        /// first table only: a batch that returns tables of 10 and 3 rows reports 10 rows.
        /// </summary>
        private void UpdateResult(DataSet dsResult)
        {
            gridResults.DataSource = null;
            gridResults.DataSource = dsResult;
            gridResults.DataBind();

            if(dsResult != null && dsResult.Tables.Count > 0)
            {
                var rowCount = dsResult.Tables[0].Rows.Count;
                lblStatus.Text = $"Query complete, {rowCount} rows returned";
                UpdateButtons(true, true);
            }
            else
            {
                lblStatus.Text = "Query complete, no tables returned";
                UpdateButtons(true, false);
            }
        }

        /// <summary>
        /// Callable from any thread; off the UI thread it re-posts itself with Invoke and returns,
        /// so the Enabled setters run on the UI thread.
        /// </summary>
        private void UpdateButtons(bool enableRunQuery, bool enableExport)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool, bool>(UpdateButtons), enableRunQuery, enableExport);
                return;
            }

            btnRunQuery.Enabled = enableRunQuery;
            btnExport.Enabled = enableExport;
        }

        private void ExportToExcel()
        {
            ExcelHelper.ExportGrid(gridResults, "Query Writer Results");
        }

        /// <summary>
        /// Fires when the grid builds a layout for newly bound data and sizes the columns by the
        /// visible rows only.
        /// </summary>
        private void GridResults_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            GridHelper.FormatGridColumns(gridResults);
            GridHelper.FormatGridAlignment(gridResults);
            GridHelper.AutoSizeGrid(gridResults, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
        }

        private void LnkRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClientProxy.TryCatch(LoadAvailableViews, Cursor, Strings.QueryWriter_ErrorLoadingAvailableViews);
        }

        private void BtnDeleteQuery_Click(object sender, EventArgs e)
        {
            // Deletes on the server first; the local list and the combo change only if that call
            // returns without throwing.
            if (currentQuery != null)
            {
                try
                {
                    ClientProxy.Instance.DeleteReportWriterQuery(currentQuery.Id);
                    queries.Remove(currentQuery);
                    BindQueryComboBox();
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                }
            }
        }

        private void CmbQueries_ValueChanged(object sender, EventArgs e)
        {
            // Selecting a query replaces the editor text, enables Save, Delete and Run, and turns
            // Export off while the grid still shows the previous result. Clearing the selection
            // empties the editor and also disables Run.
            if (cmbQueries.SelectedItem != null)
            {
                currentQuery = cmbQueries.SelectedItem.ListObject as ReportWriterQuery;
                txtQuery.Text = currentQuery.QueryText;
                btnSave.Enabled = true;
                btnDeleteQuery.Enabled = true;
                UpdateButtons(true, false);
            }
            else
            {
                currentQuery = null;
                txtQuery.Text = string.Empty;
                btnSave.Enabled = false;
                btnDeleteQuery.Enabled = false;
                UpdateButtons(false, false);
            }
        }

        /// <summary>
        /// Rejects names that are blank or only whitespace, and names equal to an existing
        /// ReportName under a case-sensitive == comparison, so Sales and sales can coexist. The
        /// server call with Id 0 returns the new Id. It is stored before the list is re-sorted by
        /// name and rebound, and then the combo is selected by that Id, which makes the new query
        /// current.
        /// </summary>
        private void BtnSaveAs_Click(object sender, EventArgs e)
        {
            using (var dlg = new TextInputDialog(Strings.QueryWriter_NewQuery, Strings.QueryWriter_EnterReportName,
                50))

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                if (string.IsNullOrWhiteSpace(dlg.InputText))
                {
                    MessageBox.Show(this, Strings.QueryWriter_EnterValidReportName, Strings.Error, 
                        MessageBoxButtons.OK);
                    return;
                }
                if (queries.Any(q => q.ReportName == dlg.InputText))
                {
                    MessageBox.Show(this, Strings.QueryWriter_DuplicateReportName, Strings.Error,
                        MessageBoxButtons.OK);
                    return;
                }

                var newQuery = new ReportWriterQuery
                {
                    Id = 0,
                    ReportName = dlg.InputText,
                    QueryText = txtQuery.Text
                };

                try
                {
                    newQuery.Id = ClientProxy.Instance.SaveReportWriterQuery(newQuery);
                    queries.Add(newQuery);
                    queries = queries.OrderBy(q => q.ReportName).ToList();
                    BindQueryComboBox();
                    cmbQueries.Value = newQuery.Id;
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                }
            }
        }

        /// <summary>
        /// With a current query, the editor text is written into it and saved; if the server call
        /// throws, the previous text is put back so that the local copy keeps its last saved text.
        /// Without one, it follows the same name checks and insert steps as BtnSaveAs_Click.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (currentQuery != null)
            {
                var previousText = currentQuery.QueryText;
                currentQuery.QueryText = txtQuery.Text;
                try
                {
                    ClientProxy.Instance.SaveReportWriterQuery(currentQuery);
                    MessageBox.Show(this, Strings.QueryWriter_Saved, Strings.Success, 
                        MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    currentQuery.QueryText = previousText;
                    ErrorHandler.Display(ex);
                }
            }
            else
            {
                using (var dlg = new TextInputDialog(Strings.QueryWriter_NewQuery, Strings.QueryWriter_EnterReportName,
                    50))

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    if (string.IsNullOrWhiteSpace(dlg.InputText))
                    {
                        MessageBox.Show(this, Strings.QueryWriter_EnterValidReportName, Strings.Error,
                            MessageBoxButtons.OK);
                        return;
                    }

                    if (queries.Any(q => q.ReportName == dlg.InputText))
                    {
                        MessageBox.Show(this, Strings.QueryWriter_DuplicateReportName, Strings.Error,
                            MessageBoxButtons.OK);
                        return;
                    }

                    var newQuery = new ReportWriterQuery
                    {
                        Id = 0,
                        ReportName = dlg.InputText,
                        QueryText = txtQuery.Text
                    };

                    try
                    {
                        newQuery.Id = ClientProxy.Instance.SaveReportWriterQuery(newQuery);
                        queries.Add(newQuery);
                        queries = queries.OrderBy(q => q.ReportName).ToList();
                        BindQueryComboBox();
                        cmbQueries.Value = newQuery.Id;
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Display(ex);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: the left pane holds the view tree and its Refresh link, and the right
        /// splitter puts the saved-query controls and the editor above the results grid and its
        /// buttons. The two sample views in the tree are removed when LoadAvailableViews clears the
        /// nodes. Export and Delete start disabled, and the handlers for load, F5, clicks, combo
        /// changes and grid layout are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode4 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode5 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode6 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QueryWriterForm));
            this.splitContainer1 = new SplitContainer();
            this.lnkRefresh = new LinkLabel();
            this.treeViews = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lblViews = new Infragistics.Win.Misc.UltraLabel();
            this.mainSplitter = new SplitContainer();
            this.cmbQueries = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnDeleteQuery = new Infragistics.Win.Misc.UltraButton();
            this.btnSaveAs = new Infragistics.Win.Misc.UltraButton();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.lblQuery = new Infragistics.Win.Misc.UltraLabel();
            this.txtQuery = new RichTextBox();
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.btnRunQuery = new Infragistics.Win.Misc.UltraButton();
            this.btnExport = new Infragistics.Win.Misc.UltraButton();
            this.gridResults = new CustomListGrid();
            this.lblResults = new Infragistics.Win.Misc.UltraLabel();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.treeViews)).BeginInit();
            ((ISupportInitialize)(this.mainSplitter)).BeginInit();
            this.mainSplitter.Panel1.SuspendLayout();
            this.mainSplitter.Panel2.SuspendLayout();
            this.mainSplitter.SuspendLayout();
            ((ISupportInitialize)(this.cmbQueries)).BeginInit();
            ((ISupportInitialize)(this.gridResults)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.lnkRefresh);
            this.splitContainer1.Panel1.Controls.Add(this.treeViews);
            this.splitContainer1.Panel1.Controls.Add(this.lblViews);
            this.splitContainer1.Panel2.Controls.Add(this.mainSplitter);
            this.splitContainer1.Size = new System.Drawing.Size(1064, 741);
            this.splitContainer1.SplitterDistance = 201;
            this.splitContainer1.TabIndex = 0;
            // 
            // lnkRefresh
            // 
            this.lnkRefresh.AutoSize = true;
            this.lnkRefresh.Location = new System.Drawing.Point(143, 12);
            this.lnkRefresh.Name = "lnkRefresh";
            this.lnkRefresh.Size = new System.Drawing.Size(44, 13);
            this.lnkRefresh.TabIndex = 2;
            this.lnkRefresh.TabStop = true;
            this.lnkRefresh.Text = "Refresh";
            this.lnkRefresh.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkRefresh_LinkClicked);
            // 
            // treeViews
            // 
            this.treeViews.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.treeViews.Appearance = appearance1;
            this.treeViews.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.treeViews.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.treeViews.Location = new System.Drawing.Point(3, 34);
            this.treeViews.Name = "treeViews";
            this.treeViews.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            ultraTreeNode2.Text = "AssetId";
            ultraTreeNode3.Text = "AssetNumber";
            ultraTreeNode4.Text = "SerialNumber";
            ultraTreeNode1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2,
            ultraTreeNode3,
            ultraTreeNode4});
            ultraTreeNode1.Text = "vAsset";
            ultraTreeNode6.Text = "AssetId";
            ultraTreeNode7.Text = "SaleTime";
            ultraTreeNode8.Text = "ProductId";
            ultraTreeNode5.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode6,
            ultraTreeNode7,
            ultraTreeNode8});
            ultraTreeNode5.Text = "vSale";
            this.treeViews.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1,
            ultraTreeNode5});
            this.treeViews.Scrollable = Infragistics.Win.UltraWinTree.Scrollbar.ShowIfNeeded;
            this.treeViews.Size = new System.Drawing.Size(195, 704);
            this.treeViews.TabIndex = 1;
            // 
            // lblViews
            // 
            this.lblViews.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViews.Location = new System.Drawing.Point(12, 12);
            this.lblViews.Name = "lblViews";
            this.lblViews.Size = new System.Drawing.Size(100, 23);
            this.lblViews.TabIndex = 0;
            this.lblViews.Text = "Views available";
            // 
            // mainSplitter
            // 
            this.mainSplitter.Dock = DockStyle.Fill;
            this.mainSplitter.Location = new System.Drawing.Point(0, 0);
            this.mainSplitter.Name = "mainSplitter";
            this.mainSplitter.Orientation = Orientation.Horizontal;
            this.mainSplitter.Panel1.Controls.Add(this.cmbQueries);
            this.mainSplitter.Panel1.Controls.Add(this.btnDeleteQuery);
            this.mainSplitter.Panel1.Controls.Add(this.btnSaveAs);
            this.mainSplitter.Panel1.Controls.Add(this.btnSave);
            this.mainSplitter.Panel1.Controls.Add(this.lblQuery);
            this.mainSplitter.Panel1.Controls.Add(this.txtQuery);
            this.mainSplitter.Panel2.Controls.Add(this.lblStatus);
            this.mainSplitter.Panel2.Controls.Add(this.btnRunQuery);
            this.mainSplitter.Panel2.Controls.Add(this.btnExport);
            this.mainSplitter.Panel2.Controls.Add(this.gridResults);
            this.mainSplitter.Panel2.Controls.Add(this.lblResults);
            this.mainSplitter.Size = new System.Drawing.Size(859, 741);
            this.mainSplitter.SplitterDistance = 246;
            this.mainSplitter.TabIndex = 1;
            // 
            // cmbQueries
            // 
            this.cmbQueries.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.cmbQueries.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbQueries.Location = new System.Drawing.Point(69, 7);
            this.cmbQueries.Name = "cmbQueries";
            this.cmbQueries.Size = new System.Drawing.Size(408, 21);
            this.cmbQueries.TabIndex = 5;
            this.cmbQueries.ValueChanged += new EventHandler(this.CmbQueries_ValueChanged);
            // 
            // btnDeleteQuery
            // 
            this.btnDeleteQuery.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            appearance2.Image = Cytatra.VendSys.Reports.Properties.Resources.close;
            this.btnDeleteQuery.Appearance = appearance2;
            this.btnDeleteQuery.Enabled = false;
            this.btnDeleteQuery.Location = new System.Drawing.Point(760, 5);
            this.btnDeleteQuery.Name = "btnDeleteQuery";
            this.btnDeleteQuery.Size = new System.Drawing.Size(87, 28);
            this.btnDeleteQuery.TabIndex = 4;
            this.btnDeleteQuery.Text = "Delete";
            this.btnDeleteQuery.Click += new EventHandler(this.BtnDeleteQuery_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            appearance3.Image = Cytatra.VendSys.Reports.Properties.Resources.save16;
            this.btnSaveAs.Appearance = appearance3;
            this.btnSaveAs.Location = new System.Drawing.Point(554, 5);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(86, 28);
            this.btnSaveAs.TabIndex = 3;
            this.btnSaveAs.Text = "Save as...";
            this.btnSaveAs.Click += new EventHandler(this.BtnSaveAs_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            appearance4.Image = Cytatra.VendSys.Reports.Properties.Resources.save16;
            this.btnSave.Appearance = appearance4;
            this.btnSave.Location = new System.Drawing.Point(483, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(65, 28);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            // 
            // lblQuery
            // 
            appearance5.TextHAlignAsString = "Right";
            this.lblQuery.Appearance = appearance5;
            this.lblQuery.Location = new System.Drawing.Point(3, 12);
            this.lblQuery.Name = "lblQuery";
            this.lblQuery.Size = new System.Drawing.Size(60, 16);
            this.lblQuery.TabIndex = 1;
            this.lblQuery.Text = "Query:";
            // 
            // txtQuery
            // 
            this.txtQuery.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtQuery.BorderStyle = BorderStyle.FixedSingle;
            this.txtQuery.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuery.Location = new System.Drawing.Point(0, 34);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(859, 212);
            this.txtQuery.TabIndex = 0;
            this.txtQuery.Text = "";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            appearance6.TextVAlignAsString = "Middle";
            this.lblStatus.Appearance = appearance6;
            this.lblStatus.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lblStatus.Location = new System.Drawing.Point(446, 4);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(308, 27);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Text = "Type a query and press F5 to run";
            // 
            // btnRunQuery
            // 
            this.btnRunQuery.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            appearance7.Image = Cytatra.VendSys.Reports.Properties.Resources.tick_16;
            this.btnRunQuery.Appearance = appearance7;
            this.btnRunQuery.Location = new System.Drawing.Point(760, 3);
            this.btnRunQuery.Name = "btnRunQuery";
            this.btnRunQuery.Size = new System.Drawing.Size(87, 29);
            this.btnRunQuery.TabIndex = 3;
            this.btnRunQuery.Text = "Run Query";
            this.btnRunQuery.Click += new EventHandler(this.BtnRunQuery_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            appearance8.Image = Cytatra.VendSys.Reports.Properties.Resources.small_icon_xls;
            this.btnExport.Appearance = appearance8;
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(760, 452);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 29);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new EventHandler(this.BtnExport_Click);
            // 
            // gridResults
            // 
            this.gridResults.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridResults.DisplayLayout.Appearance = appearance9;
            this.gridResults.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridResults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridResults.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.gridResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridResults.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.gridResults.DisplayLayout.MaxColScrollRegions = 1;
            this.gridResults.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridResults.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridResults.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.gridResults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridResults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.gridResults.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridResults.DisplayLayout.Override.CellAppearance = appearance16;
            this.gridResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridResults.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.gridResults.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlignAsString = "Left";
            this.gridResults.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.gridResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridResults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.gridResults.DisplayLayout.Override.RowAppearance = appearance19;
            this.gridResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridResults.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.gridResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridResults.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridResults.Location = new System.Drawing.Point(3, 34);
            this.gridResults.Name = "gridResults";
            this.gridResults.Size = new System.Drawing.Size(853, 412);
            this.gridResults.TabIndex = 1;
            this.gridResults.Text = "customListGrid1";
            this.gridResults.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.GridResults_InitializeLayout);
            // 
            // lblResults
            // 
            Infragistics.Win.Appearance resultsAppearance = new Infragistics.Win.Appearance();
            resultsAppearance.TextVAlignAsString = "Middle";
            this.lblResults.Appearance = resultsAppearance;
            this.lblResults.Location = new System.Drawing.Point(3, 3);
            this.lblResults.Name = "lblResults";
            this.lblResults.Size = new System.Drawing.Size(100, 23);
            this.lblResults.TabIndex = 0;
            this.lblResults.Text = "Results";
            // 
            // QueryWriterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1064, 741);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(839, 400);
            this.Name = "QueryWriterForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Query Writer";
            this.Load += new EventHandler(this.QueryWriterForm_Load);
            this.KeyDown += new KeyEventHandler(this.QueryWriterForm_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.treeViews)).EndInit();
            this.mainSplitter.Panel1.ResumeLayout(false);
            this.mainSplitter.Panel1.PerformLayout();
            this.mainSplitter.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.mainSplitter)).EndInit();
            this.mainSplitter.ResumeLayout(false);
            ((ISupportInitialize)(this.cmbQueries)).EndInit();
            ((ISupportInitialize)(this.gridResults)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
