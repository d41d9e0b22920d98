/*
 * Loads maintenance picks for a date range from the web service proxy, shows them in a grid and
 * turns them into sales orders. The Load button calls LoadData, which fetches into the model field
 * and binds it to the grid. The Create button is enabled only while some loaded pick still lacks a
 * sales order ID. PrintPickSheets saves through the same date and checkbox inputs and then calls
 * LoadData again. The grid event handlers shape the columns, tint rows that cannot be processed,
 * and make the sales order and service call ID cells act as links that raise EventBroker events.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.ServiceCall;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ProcessMaintenanceOrdersForm : BaseBlankForm
    {
        /// <summary>
        /// Holds the list last returned by the proxy and bound to the grid. It starts empty rather
        /// than null, and each LoadData call replaces it.
        /// </summary>
        List<MaintenancePicksModel> model = new List<MaintenancePicksModel>();

        public ProcessMaintenanceOrdersForm()
        {
            InitializeComponent();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            // The fetch runs inside ClientProxy.TryCatch with the form's Cursor and an error
            // caption. If GetMaintenancePicks throws, the binding and button steps after it do not
            // run, so the grid keeps its previous rows.
            ClientProxy.TryCatch(() =>
            {
                model = ClientProxy.Instance.GetMaintenancePicks(dtpFromDate.Date, dtpToDate.Date, chkIncludeOpenPriorOrders.Checked);
                gridPicks.DataSource = model;

                // Requires both grid rows and at least one pick without a sales order ID. For
                // example, three rows that all have IDs leave Create disabled, and so does an
                // empty result.
                btnCreatePicks.Enabled = (gridPicks.Rows.Count > 0 && model.Any(m => !m.SalesOrder_InvTransferID.HasValue));
            }, Cursor, "Error loading picks");
        }

        private void btnCreatePicks_Click(object sender, EventArgs e)
        {
            PrintPickSheets();
        }

        private void PrintPickSheets()
        {
            ClientProxy.TryCatch(() =>
            {
                // Sends the date pickers and checkbox as they stand at click time, not the rows
                // shown. If the inputs were changed after loading, a different range is saved than
                // the one displayed.
                ClientProxy.Instance.SaveMaintenancePicks(dtpFromDate.Date, dtpToDate.Date, chkIncludeOpenPriorOrders.Checked);

                MessageBox.Show(this,
                    "Sales Orders have been created successfully",
                    Strings.Success,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);

                // Reloading shows the newly assigned sales order IDs and recomputes whether Create
                // stays enabled.
                LoadData();
            }, Cursor, "Error generating sales orders");
        }

        private void gridPicks_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Band 0 holds the picks; a second band, when present, holds their detail rows.
            UltraGridBand band = e.Layout.Bands[0];

            band.Expandable = true;

            // Only the listed columns are kept in the top band.
            GridHelper.KeepNamedColumnsInBand(band, new string[]
            {
                "AssetNumber",
                "AccountNumber",
                "AccountName",
                "Location",
                "ServiceTask",
                "AssetTaskDate",
                "SalesOrder_InvTransferId",
                "ServiceCallId",
                "StatusMessage"
            });

            GridHelper.RenameColumn(band, "AssetNumber", "Asset #");
            GridHelper.RenameColumn(band, "AccountNumber", "Account #");
            GridHelper.RenameColumn(band, "AccountName", "Account");
            GridHelper.RenameColumn(band, "ServiceTask", "Service Task");
            GridHelper.RenameColumn(band, "AssetTaskDate", "Date");
            GridHelper.RenameColumn(band, "SalesOrder_InvTransferID", "Sales Order ID");
            GridHelper.RenameColumn(band, "ServiceCallId", "Service Call ID");
            GridHelper.RenameColumn(band, "StatusMessage", "Status Message");

            GridHelper.FormatColumn(band, "AssetTaskDate", International.ShortDateFormat);
            GridHelper.HideDateTimeDropdown(band, "AssetTaskDate");
            GridHelper.SetColumnFixedWidths(band);

            // Runs after SetColumnFixedWidths so the service task column's maximum width is lifted
            // and it can widen.
            band.Columns["ServiceTask"].ResetMaxWidth();

            if (e.Layout.Bands.Count > 1)
            {
                UltraGridBand detailBand = e.Layout.Bands[1];

                GridHelper.HideColumn(detailBand, "AssetTaskPlanId");
                GridHelper.HideColumn(detailBand, "ProductId");

                // Allows up to three integer digits and four decimal places in the detail price.
                detailBand.Columns["Price"].MaskInput = "nnn.nnnn";

                GridHelper.SetColumnFixedWidths(detailBand);
                GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
            }

            GridHelper.AutoSizeGrid(gridPicks, PerformAutoSizeType.VisibleRows);
        }

        private void gridPicks_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridRow row = e.Row;
            MaintenancePicksModel source = row.ListObject as MaintenancePicksModel;

            if (source != null)
            {
                // Rows that cannot be processed get a translucent tint: green when there is no
                // status message, red when there is one. Because ForegroundAlpha is opaque and
                // only the back colour uses AlphaLevel 20, the text stays fully visible.
                if (!source.CanProcess)
                {
                    Infragistics.Win.Appearance appearance = row.Appearance;

                    appearance.BackColor = string.IsNullOrEmpty(source.StatusMessage) ? Color.Green : Color.Red;
                    appearance.AlphaLevel = 20;
                    appearance.ThemedElementAlpha = Alpha.Transparent;
                    appearance.ForegroundAlpha = Alpha.Opaque;
                    appearance.BackColorAlpha = Alpha.UseAlphaLevel;
                }

                // The blue underline marks the cell as a link; gridPicks_ClickCell acts on the
                // same column key.
                if (source.SalesOrder_InvTransferID != null)
                {
                    Infragistics.Win.Appearance colorAppearance = row.Cells["SalesOrder_InvTransferID"].Appearance;

                    colorAppearance.ForeColor = Color.Blue;
                    colorAppearance.FontData.Underline = DefaultableBoolean.True;
                }

                if (source.ServiceCallId.HasValue)
                {
                    Infragistics.Win.Appearance colorAppearance = row.Cells["ServiceCallId"].Appearance;

                    colorAppearance.ForeColor = Color.Blue;
                    colorAppearance.FontData.Underline = DefaultableBoolean.True;
                }
            }
        }

        private void gridPicks_ClickCell(object sender, ClickCellEventArgs e)
        {
            MaintenancePicksModel source = e.Cell.Row.ListObject as MaintenancePicksModel;

            // Skips rows that are not data rows; for data rows, the ListObject cast yields the
            // bound pick.
            if (e.Cell.Row.IsDataRow)
            {
                if (e.Cell.Column.Key == "SalesOrder_InvTransferID" && source != null)
                {
                    if(source.SalesOrder_InvTransferID != null)
                    {
                        // Opens the sales order by raising ViewTransaction with the ID and a
                        // TransferType of SalesOrder, so the handler knows which kind of transfer
                        // to show.
                        EventBroker.FireEvent(EventType.ViewTransaction,
                            new EventParameter(this, source.SalesOrder_InvTransferID.Value,
                                new KeyValuePair<string, object>("TransferType", TransferType.SalesOrder),
                                new KeyValuePair<string, object>("TypeName", "Sales order")));
                    }
                }

                if (e.Cell.Column.Key == "ServiceCallId" && source != null)
                {
                    if (source.ServiceCallId.HasValue)
                    {
                        // Raises ViewServiceCall with only the service call ID, and only for picks
                        // that have one.
                        EventBroker.FireEvent(EventType.ViewServiceCall, 
                            new EventParameter(this, source.ServiceCallId.Value));
                    }
                }
            }
        }
    }
}
