/*
 * Handles the events of a restock forecast detail view and draws its grids. Link labels and the
 * history grid's Id cells open restock tabs on the parent form, and two links raise lookup
 * requests through the event broker. Grid row handlers replace boolean and numeric cell values
 * with icons. An option control switches the selections grid between the model's forecast details
 * and a per-lane history fetched from the web service. Checkboxes can change only while the
 * Loading flag is set.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls.Properties;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    public partial class RestockForecastDetailView : UserControl
    {
        /// <summary>
        /// Publishes the model's AssetId as a find request, so the lookup is done by whichever
        /// broker subscriber handles RequestFindByAssetId.
        /// </summary>
        private void lnkAssetNumber_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventBroker.FireEvent(EventType.RequestFindByAssetId, new EventParameter(this, model.AssetId));
        }

        private void lnkFirstRestockWithSales_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's text is taken as the restock id, and int.Parse throws a FormatException
            // if the text is empty or not a whole number.
            parentForm.AddRestockTab(int.Parse(lnkFirstRestockWithSales.Text));
        }

        private void lnkLastRestockWithSales_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            parentForm.AddRestockTab(int.Parse(lnkLastRestockWithSales.Text));
        }


        private void lnkLastRestockId_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            parentForm.AddRestockTab(int.Parse(lnkLastRestockId.Text));
        }

        private void lnkLastCollectId_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            parentForm.AddRestockTab(int.Parse(lnkLastCollectId.Text));
        }

        /// <summary>
        /// This makes every checkbox wired to it read-only for the user: while Loading, the code
        /// can set values as it binds them, and any later change is cancelled.
        /// </summary>
        private void checkbox_BeforeCheckStateChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Loading)
                return;
            e.Cancel = true;
        }

        private void gridRestockHistory_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The grid must be bound to RestockHistoryModel rows, or this cast throws.
            var item = (RestockForecastDetailModel.RestockHistoryModel)e.Row.ListObject;

            var appearance = e.Row.Appearance;

            // The Id cell is drawn like a hyperlink, and clicking it is handled in
            // gridRestockHistory_ClickCell.
            var linkcell = e.Row.Cells["Id"];
            linkcell.Appearance.ForeColor = System.Drawing.Color.Blue;
            linkcell.Appearance.FontData.Underline = DefaultableBoolean.True;

            // Each listed column must hold a boxed bool, because SetBooleanCellImage casts the
            // value directly.
            SetBooleanCellImage(e.Row, "HasDex");
            SetBooleanCellImage(e.Row, "LastCollect");
            SetBooleanCellImage(e.Row, "LastRestock");
            SetBooleanCellImage(e.Row, "StartSalePoint");
            SetBooleanCellImage(e.Row, "EndSalePoint");
            SetBooleanCellImage(e.Row, "FCastId");
            SetBooleanCellImage(e.Row, "IsMonitored");
            SetBooleanCellImage(e.Row, "UsePrekitting");

            // Rows where FCastId is true are tinted yellow. Only BackColorAlpha uses AlphaLevel
            // 60, so the background is see-through while text, borders and images stay opaque.
            if (item.FCastId)
            {
                appearance.BackColor = System.Drawing.Color.Yellow;
                appearance.ForegroundAlpha = Alpha.Opaque;
                appearance.ThemedElementAlpha = Alpha.Opaque;
                appearance.BorderAlpha = Alpha.Opaque;
                appearance.BackColorAlpha = Alpha.UseAlphaLevel;
                appearance.ImageBackgroundAlpha = Alpha.Opaque;

                appearance.AlphaLevel = 60;
            }
        }

        /// <summary>
        /// Turns the cell into an image cell. A true value shows a centred tick, and a false value
        /// gets no image, so the cell looks blank rather than showing "False".
        /// </summary>
        private void SetBooleanCellImage(UltraGridRow row, string columnName)
        {
            var cell = row.Cells[columnName];
            cell.Style = ColumnStyle.Image;

            if ((bool)cell.Value)
            {
                cell.Appearance.ImageBackground = Properties.Resources.tick_16;
                cell.Appearance.ImageBackgroundStyle = ImageBackgroundStyle.Centered;
            }
        }

        private void SetNoteIconImage(UltraGridRow row, string columnName)
        {
            var cell = row.Cells[columnName];
            cell.Style = ColumnStyle.Image;
            cell.Appearance.ImageBackgroundStyle = ImageBackgroundStyle.Centered;

            // Code 1 shows an info icon, 2 a warning and 3 a validate icon. Any other number
            // leaves the cell with no image. The value must be a boxed int.
            switch ((int)cell.Value)
            {
                case 1:
                    cell.Appearance.ImageBackground = Properties.Resources.icon_circle_info16;
                    break;
                case 2:
                    cell.Appearance.ImageBackground = Properties.Resources.warning16;
                    break;
                case 3:
                    cell.Appearance.ImageBackground = Properties.Resources.validate16;
                    break;
            }
        }

        private void gridRestockHistory_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the Id column acts as a link, so clicks on other cells are ignored.
            if (e.Cell.Column.Key == "Id")
            {
                parentForm.AddRestockTab((int)e.Cell.Value);
            }
        }

        private void gridNotes_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            SetNoteIconImage(e.Row, "Icon");
        }

        private void gridSelections_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            SetBooleanCellImage(e.Row, "SellThrough");
        }

        private void optSelectionType_ValueChanged(object sender, EventArgs e)
        {
            // The lane history is loaded only when option 2 is chosen and a row is active, using
            // the model's RestockId and that row's LaneIndex, and the RestockId column is then
            // shown. Otherwise, for example option 2 with no active row, the grid falls back to
            // the forecast details and the column is hidden.
            if (optSelectionType.Value != null && (int)optSelectionType.Value == 2 && gridSelections.ActiveRow != null)
            {
                gridSelections.DataSource =
                    ClientProxy.Instance.GetRestockForecastDetailLaneHistory(this.model.RestockId,
                        (int)gridSelections.ActiveRow.Cells["LaneIndex"].Value);

                var band = gridSelections.DisplayLayout.Bands[0];
                GridHelper.ShowColumnIfExists
                    (band, "RestockId");
                // Fixed widths are set again after the column's visibility changes.
                GridHelper.SetColumnFixedWidths(band);
            }
            else
            {
                gridSelections.DataSource = this.model.ForecastDetails;

                var band = gridSelections.DisplayLayout.Bands[0];
                GridHelper.HideColumnIfExists
                    (band, "RestockId");
                GridHelper.SetColumnFixedWidths(band);
            }
        }

        private void gridSelections_DoubleClickHeader(object sender, DoubleClickHeaderEventArgs e)
        {
        }

        /// <summary>
        /// The group's Tag holds its expanded flag. It must already be a bool before the first
        /// call, or the cast throws. The caption ends in [-] when expanded and [+] when collapsed,
        /// and RestockId and Product are shown or hidden together.
        /// </summary>
        private void ToggleLane(UltraGridGroup group)
        {
            group.Tag = !(bool)group.Tag;

            if ((bool)group.Tag)
            {
                group.Header.Caption = Strings.GroupLaneColumn + " [-]";

                var band = gridSelections.DisplayLayout.Bands[0];
                GridHelper.ShowColumnIfExists
                    (band, "RestockId");
                GridHelper.ShowColumnIfExists
                    (band, "Product");
            }
            else
            {
                group.Header.Caption = Strings.GroupLaneColumn + " [+]";

                var band = gridSelections.DisplayLayout.Bands[0];
                GridHelper.HideColumnIfExists(band, "RestockId");
                GridHelper.HideColumnIfExists(band, "Product");
            }
        }

        private void lnkFoodOrderId_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With no food order id the link does nothing, so no empty request is published.
            if (model.FoodOrderId.HasValue)
            {
                EventBroker.FireEvent(EventType.RequestFindByFoodOrderId,
                    new EventParameter(this, model.FoodOrderId));
            }
        }

        private void chkIsWeighted_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkIsStartup_CheckedChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
