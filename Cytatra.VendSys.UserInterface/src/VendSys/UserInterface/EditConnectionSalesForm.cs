/*
 * Loads one asset's sales for one connection time from the web service into a DataSet bound to a
 * grid, and writes the user's edits back lane by lane. The constructor stores the asset and date
 * keys; the Load handler fetches and binds the data; the grid handlers format columns, allow edits
 * only to Qty and reject negative values. Any cell change enables Save. SaveChanges and
 * DeleteAllSales share dsSales: both read or change it, and SaveChanges closes the dialog with OK
 * only when every lane update succeeds.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Dialog to review and correct one asset's sales at one connection time. Only lane quantities
    /// can be edited.
    /// </summary>
    public class EditConnectionSalesForm : Form
    {
        #region - Class Variables -

        /// <summary>
        /// assetId and connectDate are the key passed to GetConnectionSales and to every
        /// UpdateConnectionSale call. With the parameterless constructor they keep 0 and
        /// DateTime.MinValue.
        /// </summary>
        private int assetId;
        private DateTime connectDate;
        /// <summary>
        /// Stays null if loading throws, which is why SaveChanges and DeleteAllSales check it
        /// before use.
        /// </summary>
        private DataSet dsSales;
        private IContainer components = null;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridSales;
        private Infragistics.Win.Misc.UltraButton btnDeleteAll;

        #endregion

        #region - Constructors -

        public EditConnectionSalesForm()
        {
            // Creates the controls and wires every event handler, including Load, so the keys must
            // be set before the form is shown.
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls are created before the keys are
        /// stored.
        /// </summary>
        public EditConnectionSalesForm(int assetId, DateTime connectDate)
            : this()
        {
            this.assetId = assetId;
            this.connectDate = connectDate;
        }

        #endregion

        #region - Event Handlers -

        private void EditConnectionSalesForm_Load(object sender, EventArgs e)
        {
            // The result of PerformOperation is ignored here. If the fetch throws, dsSales keeps
            // its previous value and the grid is left unbound.
            ClientProxy.Instance.PerformOperation(
                delegate
                {
                    dsSales = ClientProxy.Instance.GetConnectionSales(assetId, connectDate);

                    // Binding the DataSet lets cell edits write straight into its rows, which is
                    // what HasChanges and GetChanges in SaveChanges later detect.
                    gridSales.DataSource = dsSales;
                },
                this.Cursor,
                "Error loading sales");
        }

        private void gridSales_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The first band is the first table, the same table SaveChanges reads changes from.
            var band = e.Layout.Bands[0];

            GridHelper.HideIDColumns(e.Layout);
            GridHelper.FormatGridAlignment(gridSales);
            GridHelper.FormatGridColumns(gridSales);

            // Columns are looked up by the names in the DataSet returned from GetConnectionSales.
            GridHelper.RenameColumn(band, "LaneCode", "Lane");
            GridHelper.SetColumnFixedWidth(band, "LaneCode");
            GridHelper.SetColumnFixedWidth(band, "Cost");
            GridHelper.SetColumnFixedWidth(band, "Price");
            GridHelper.SetColumnFixedWidth(band, "Qty");
            // Product is the only column sized from its contents across all rows in the band; the
            // others get fixed widths.
            GridHelper.SetColumnMinWidth(band, "Product", Infragistics.Win.UltraWinGrid.PerformAutoSizeType.AllRowsInBand, true);
            GridHelper.SetColumnFixedWidth(band, "Original Qty");
            GridHelper.SetColumnFixedWidth(band, "Last Edit");
            GridHelper.SetColumnFixedWidth(band, "User Name");

            // Runs after the per-column settings so the overall sizing takes the fixed widths into
            // account.
            GridHelper.AutoSizeGrid(gridSales, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.AllRowsInBand);
        }

        private void gridSales_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Cancelling activation keeps every column except Qty read-only.
            if (e.Cell.Column.Key != "Qty")
            {
                e.Cancel = true;
            }
        }

        private void gridSales_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Nothing in this form disables Save again, even if an edit is typed back to its old
            // value.
            btnSave.Enabled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// Sends only the rows changed since loading, one web-service call per lane, then closes
        /// with OK if every call succeeded. With no changes it still returns OK without calling the service.
        /// </summary>
        private void SaveChanges()
        {
            // Starts true, so a save with no pending changes still closes with OK.
            var allSaved = true;

            if (dsSales != null && dsSales.HasChanges())
            {
                // GetChanges returns a separate DataSet of changed rows only. AcceptChanges is
                // never called, so the originals stay marked as changed after sending.
                var changes = dsSales.GetChanges();

                // Only the first table's changed rows are sent.
                if (changes.Tables.Count > 0)
                {
                    var rowEnumerator = changes.Tables[0].Rows.GetEnumerator();

                    using (rowEnumerator as IDisposable)
                    {
                        while (rowEnumerator.MoveNext())
                        {
                            // dr is declared inside the loop, so each delegate captures the row
                            // from its own iteration.
                            var dr = (DataRow)rowEnumerator.Current;

                            // PerformOperation's return value is treated as the success of that
                            // lane's update.
                            if (!ClientProxy.Instance.PerformOperation(
                                delegate
                                {
                                    // The unboxing casts need ProductId and Qty to hold int and
                                    // Price and Cost to hold decimal, or they throw.
                                    ClientProxy.Instance.UpdateConnectionSale(
                                        assetId,
                                        connectDate,
                                        (string)dr["LaneCode"],
                                        (int)dr["ProductId"],
                                        (int)dr["Qty"],
                                        (decimal)dr["Price"],
                                        (decimal)dr["Cost"]);
                                },
                                this.Cursor,
                                string.Format("Error saving sales for lane {0}", (string)dr["LaneCode"])))
                            {
                                // A failed lane does not stop the loop; the remaining lanes are
                                // still sent, and only the closing of the form is skipped.
                                allSaved = false;
                            }
                        }
                    }
                }
            }

            if (!allSaved)
            {
                // The form stays open and the rows remain marked changed, so pressing Save again
                // resends every changed row, including lanes that already succeeded.
                return;
            }

            // Setting DialogResult on a form shown modally closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling the service. Edits held in dsSales go nowhere.
            this.DialogResult = DialogResult.Cancel;
        }

        private void gridSales_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            // The new value may arrive as decimal or int, so both are checked. A value of any
            // other type passes unchecked.
            if ((e.Cell.Column.Key == "Qty") &&
                (((e.NewValue is decimal) && ((decimal)e.NewValue < 0)) || ((e.NewValue is int) && ((int)e.NewValue < 0))))
            {
                // Example: entering -3 in Qty shows this message, and cancelling the update keeps
                // the cell's previous value.
                MessageBox.Show("Qty must be greater than or equal to zero.");
                e.Cancel = true;
            }
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            DeleteAllSales();
        }

        private void DeleteAllSales()
        {
            // Only Yes proceeds. No and Cancel both leave the quantities untouched.
            var result = MessageBox.Show("Are you sure you want to delete all the sales?  (this operation cannot be undone)", "Confirm delete all", MessageBoxButtons.YesNoCancel);
            if (result == DialogResult.Yes && dsSales != null)
            {
                // Rows are zeroed in the DataSet first so that SaveChanges sends them as changes.
                foreach (DataRow dr in dsSales.Tables[0].Rows)
                {
                    // Example: lanes holding Qty 5 and 2 both become 0 here and are then sent as
                    // modified rows.
                    dr["Qty"] = 0;
                }

                // On success the dialog closes with OK. If any lane fails, the zeros remain in the
                // grid unsaved, and the form stays open.
                SaveChanges();
            }
        }

        private void gridSales_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard handling for the grid is delegated entirely to GridHelper.
            GridHelper.KeyDown(gridSales, sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. They are released only on an explicit
            // dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(EditConnectionSalesForm));
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.gridSales = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnDeleteAll = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridSales)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gridSales
            // 
            resources.ApplyResources(this.gridSales, "gridSales");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridSales.DisplayLayout.Appearance = appearance1;
            this.gridSales.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridSales.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridSales.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSales.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSales.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridSales.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSales.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridSales.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSales.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridSales.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridSales.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gridSales.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridSales.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.gridSales.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridSales.DisplayLayout.Override.CellAppearance = appearance9;
            this.gridSales.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridSales.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSales.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance10");
            this.gridSales.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gridSales.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSales.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.gridSales.DisplayLayout.Override.RowAppearance = appearance12;
            this.gridSales.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSales.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridSales.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSales.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridSales.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gridSales.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridSales.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSales.Name = "gridSales";
            this.gridSales.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSales_InitializeLayout);
            this.gridSales.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridSales_CellChange);
            this.gridSales.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridSales_BeforeCellActivate);
            this.gridSales.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.gridSales_BeforeCellUpdate);
            this.gridSales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridSales_KeyDown);
            // 
            // btnDeleteAll
            // 
            resources.ApplyResources(this.btnDeleteAll, "btnDeleteAll");
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // EditConnectionSalesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.gridSales);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditConnectionSalesForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.EditConnectionSalesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridSales)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
