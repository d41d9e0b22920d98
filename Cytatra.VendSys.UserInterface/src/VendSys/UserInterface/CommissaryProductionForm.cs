/*
 * Lets the user choose a warehouse, menu and service date, loads the matching commissary
 * production rows from the web service into a grid, and lets the user enter produced quantities
 * and expiry dates there. The warehouse, menu and service-date handlers all go through
 * TryRefreshData, which reloads only once both a warehouse and a menu are selected. The loaded
 * list is kept in the model field and bound to the grid, so grid edits are read back from that
 * same list. Order-sheet printing and label creation both validate that list, turn rows with a
 * positive produced quantity into XML, send it to the web service, and open a print form for the
 * returned report id.
 */
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class CommissaryProductionForm : BaseBlankForm
    {
        /// <summary>
        /// Rows bound to gridProducts; each RefreshData replaces the whole list with the service
        /// result.
        /// </summary>
        List<CommissaryProductionModel> model;

        public CommissaryProductionForm()
        {
            InitializeComponent();
            // Overrides the designer's fixed add-row so users cannot add rows; the grid only shows
            // rows returned by the service.
            this.gridProducts.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
        }

        #region Events

        private void CommissaryProductionForm_Load(object sender, EventArgs e)
        {
            // Production defaults to today and service to tomorrow; any refresh that setting the
            // service date might start is skipped, because no warehouse or menu is selected yet.
            this.dtpProductionDate.Date = DateTime.Today;
            this.dtpServiceDate.Date = DateTime.Today.AddDays(1);
            
            // Warehouses and menus are loaded as separate TryCatch calls, each with its own error
            // caption.
            WebServiceProxy.ClientProxy.TryCatch(this.LoadWarehouses, this.Cursor, "Error loading warehouses");
            WebServiceProxy.ClientProxy.TryCatch(this.LoadMenus, this.Cursor, "Error loading menus");
        }

        private void LoadWarehouses()
        {
            this.cmbWarehouse.Load(false);
        }

        private void LoadMenus()
        {
            this.cmbMenu.Load(false, false, null, null, false);
        }

        /// <summary>
        /// The section picker is shown only for a warehouse that has inventory sections; otherwise
        /// it is hidden and unbound. The grid refresh runs in both cases.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            //Check if the selected warehouse has inventory sections
            if (this.cmbWarehouse.SelectedItem != null && this.cmbWarehouse.HasInventorySections)
            {
                this.lblWarehouseSection.Visible = true;
                this.cmbWarehouseSection.Visible = true;

                WebServiceProxy.ClientProxy.TryCatch(this.LoadWarehouseSections, this.Cursor, "Error loading warehouse sections");
            }
            else
            {
                this.lblWarehouseSection.Visible = false;
                this.cmbWarehouseSection.Visible = false;

                this.cmbWarehouseSection.DataSource = null;
            }

            this.TryRefreshData();
        }

        private void LoadWarehouseSections()
        {
            this.cmbWarehouseSection.Load();
        }           

        private void cmbMenu_ValueChanged(object sender, EventArgs e)
        {
            this.TryRefreshData();
        }

        private void dtpServiceDate_ValueChanged(object sender, EventArgs e)
        {
            this.TryRefreshData();
        }

        /// <summary>
        /// Load the data only if the required datasources have been provided.
        /// </summary>
        private void TryRefreshData()
        {
            // RefreshData needs both WarehouseId and MenuId; the service date is never empty
            // because its editor is not nullable.
            if (this.cmbWarehouse.SelectedItem != null && this.cmbMenu.SelectedItem != null)
            {
                WebServiceProxy.ClientProxy.TryCatch(this.RefreshData, this.Cursor, "Error loading commissary production");
            }
        }

        private void RefreshData()
        {
            // Rows are fetched by service date; the production date is used only when labels are
            // created.
            this.model = WebServiceProxy.ClientProxy.Instance.GetCommissaryProduction(this.cmbWarehouse.WarehouseId, this.cmbMenu.MenuId, this.dtpServiceDate.Date);

            this.gridProducts.DataSource = this.model;
            this.EnterViewMode();
        }

        private void EnterViewMode()
        {
        }

        private void EnterEditMode()
        {
        }

        private string GetProductsXml()
        {
            System.Text.StringBuilder xml = new System.Text.StringBuilder("<root>");

            // A row with QtyProduced of 0 or null fails the test and is skipped. For produced
            // values 5, 0 and null, only the first row is written. ExpiryDate.Value is read
            // without a check, so ValidateProducts must pass first.
            foreach (var p in this.model.Where(p => p.QtyProduced > 0))
            {
                // The expiry date is written with ToShortDateString, so its format follows the
                // current culture.
                xml.AppendFormat("<p><id>{0}</id><qty>{1}</qty><expires>{2}</expires></p>", p.Id, p.QtyProduced, p.ExpiryDate.Value.ToShortDateString());
            }

            xml.Append("</root>");

            return xml.ToString();
        }

        private bool ValidateProducts()
        {
            // Stops at the first row with a positive quantity and no expiry date, warns with that
            // product's name, and returns false; rows with no production are not checked.
            foreach (var p in this.model)
            {
                if (p.QtyProduced > 0)
                {
                    //Check if expiry date has been set
                    if (p.ExpiryDate == null)
                    {
                        MessageBox.Show(this, String.Format("Please enter an expiry date for {0}", p.Product), "Validation error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return false;
                    }
                }
            }

            return true;
        }
        #endregion Events

        #region Create order sheets

        private void btnPrintOrderSheet_Click(object sender, EventArgs e)
        {
            WebServiceProxy.ClientProxy.TryCatch(this.PrintOrderSheets, this.Cursor, "Error generating order sheets");
        }

        private void PrintOrderSheets()
        {
            // Nothing is sent and no form opens unless every produced row has an expiry date.
            if (this.ValidateProducts())
            {
                var reportId = WebServiceProxy.ClientProxy.Instance.GetCommissaryOrderSheets(this.dtpServiceDate.Date, this.GetProductsXml());

                //Display the order sheet report
                PrintCommissaryOrderSheetsForm frmPrintOrderSheets = new PrintCommissaryOrderSheetsForm(reportId);
                frmPrintOrderSheets.ShowDialog(this);
            }
        }
        #endregion

        #region Create production labels

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        private void btnReviewLabels_Click(object sender, EventArgs e)
        {

        }

        private void btnCreateLabels_Click(object sender, EventArgs e)
        {
            WebServiceProxy.ClientProxy.TryCatch(this.CreateLabels, this.Cursor, "Error creating commissary labels");
        }

        private void CreateLabels()
        {
            // A null quantity counts as zero, so produced values 3, null and 2 give a total of 5.
            int total = this.model.Sum(p => p.QtyProduced.GetValueOrDefault());

            if (total == 0)
            {
                MessageBox.Show(this, "The total number of labels to produce is zero, no labels will be created", "No labels", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Validation runs before the confirmation. The default button is Cancel, so only an
            // explicit Yes creates labels.
            if (this.ValidateProducts() && MessageBox.Show(this, String.Format("Create {0} food items and print commissary labels?", total), "Create labels", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            {
                // The section id is sent even when the section picker is hidden. Labels use the
                // production date, while order sheets use the service date.
                var reportId = WebServiceProxy.ClientProxy.Instance.CreateCommissaryLabels(this.cmbWarehouse.WarehouseId, this.cmbWarehouseSection.WarehouseSectionId, this.cmbMenu.MenuId, this.dtpProductionDate.Date, this.GetProductsXml());

                PrintCommissaryLabelsForm frmPrintLabels = new PrintCommissaryLabelsForm(reportId);
                frmPrintLabels.ShowDialog(this);
            }
        }
        #endregion

        #region Grid

        private void gridProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band0 = e.Layout.Bands[0];

            GridHelper.HideIDColumn(this.gridProducts);
            // Only the captions change; the lines below still address these columns by their
            // property keys.
            GridHelper.RenameColumn(band0, "ExpiryDate", "Expiry");
            GridHelper.RenameColumn(band0, "OrderQty", "Ordered");
            GridHelper.RenameColumn(band0, "QtyProduced", "Produced");

            GridHelper.SetColumnFixedWidths(band0);

            // Clears any maximum width on Product after the fixed widths are set, so that column
            // can widen.
            band0.Columns["Product"].ResetMaxWidth();

            band0.Columns["OrderQty"].CellAppearance.TextHAlign = HAlign.Center;
            band0.Columns["QtyProduced"].CellAppearance.TextHAlign = HAlign.Center;

            GridHelper.AutoSizeGrid(this.gridProducts, PerformAutoSizeType.VisibleRows);
        }

        private void gridProducts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void gridProducts_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            //Deny access to all cells except those allowed to be editable
            if (e.Cell.Column.Key != "QtyProduced" && e.Cell.Column.Key != "ExpiryDate")
            {
                e.Cancel = true;
            }
        }

        private void gridProducts_CellChange(object sender, CellEventArgs e)
        {
            this.EnterEditMode();
        }

        #endregion      
    }
}
