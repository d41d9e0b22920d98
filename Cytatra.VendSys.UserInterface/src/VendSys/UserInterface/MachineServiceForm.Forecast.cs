/*
 * Drives the forecast grid and the machines list on the machine service form. The forecast grid is
 * read-only. Its Sales1–Sales5 summaries are taken from the forecast's days, and its stock cells
 * are shaded by how their quantity compares with the row's par. Link, button and search events are
 * passed straight to the controller. The view methods move the machines grid's active row and then
 * return focus to its restock column.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface.Controllers;
using Cytatra.VendSys.UserInterface.Views;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic.PowerPacks;

namespace Cytatra.VendSys.UserInterface
{
    public partial class MachineServiceForm : BaseBlankForm, IMachineServiceFormView
    {
        /// <summary>
        /// Keys Sales1 to Sales5 report the sales of the day whose Number matches the digit. Single
        /// throws if no day or more than one day has that number. Any other key is left without a
        /// value.
        /// </summary>
        private void gridForecast_ExternalSummaryValueRequested(object sender, ExternalSummaryValueEventArgs e)
        {
            switch (e.SummaryValue.Key)
            {
                case "Sales1":
                    e.SummaryValue.SetExternalSummaryValue(forecast.Days.Single(d => d.Number == 1).Sales);
                    break;

                case "Sales2":
                    e.SummaryValue.SetExternalSummaryValue(forecast.Days.Single(d => d.Number == 2).Sales);
                    break;

                case "Sales3":
                    e.SummaryValue.SetExternalSummaryValue(forecast.Days.Single(d => d.Number == 3).Sales);
                    break;

                case "Sales4":
                    e.SummaryValue.SetExternalSummaryValue(forecast.Days.Single(d => d.Number == 4).Sales);
                    break;

                case "Sales5":
                    e.SummaryValue.SetExternalSummaryValue(forecast.Days.Single(d => d.Number == 5).Sales);
                    break;
            }
        }

        private void gridForecast_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Cancels every attempt to edit, so no forecast cell can be typed into.
            e.Cancel = true;
        }

        private void gridForecast_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Par is cast straight to int, so a null or non-integer cell throws here. Today and
            // Qty1 to Qty5 are all shaded against this one par.
            int par = (int)e.Row.Cells["Par"].Value;

            UltraGridCell cell = e.Row.Cells["Today"];
            SetForecastCellColor(cell, par);

            for (int i = 1; i < 6; i++)
            {
                UltraGridCell forecastCell = e.Row.Cells[$"Qty{i}"];
                SetForecastCellColor(forecastCell, par);
            }
        }

        private void SetForecastCellColor(UltraGridCell cell, int par)
        {
            // A quantity of 30 against a par of 60 gives 50. A par of 0 gives 0 instead of
            // dividing, so the cell is shaded as fully short.
            double percentOfPar = par == 0 ? 0 : ((int) cell.Value*100.0/par);

            // Capping at 100 keeps the green alpha below at most 127.
            if (percentOfPar > 100)
                percentOfPar = 100;

            Color backgroundColor = Color.White;
            if (percentOfPar < 50)
            {
                // The red alpha falls from 170 at 0% to 0 at 50%. For example, 25% gives (255 −
                // 127.5) / 1.5 = 85.
                backgroundColor = Color.FromArgb((int)((255 - (((percentOfPar) / 50) * 255)) / 1.5), Color.Red);
            }
            else
            {
                // The green alpha rises from 0 at 50% to 127 at 100%. For example, 75% truncates
                // 127.5 to 127, and integer division by 2 then gives 63.
                backgroundColor = Color.FromArgb((int)((((percentOfPar - 50) / 50) * 255)) / 2, Color.Green);
            }

            cell.Appearance.BackColor = backgroundColor;
        }

        private void lnkIconsHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            controller.ShowIconsHelp();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            controller.LoadButtonClicked();
        }

        private void txtSearch_ValueChanged(object sender, EventArgs e)
        {
            controller.OnSearch(txtSearch.Text);
        }

        public void SelectMachine(DataRowView dr)
        {
            // Rows are matched by reference to their bound list object. If no row matches, the
            // active row stays as it was.
            foreach (var row in gridMachines.Rows)
            {
                if (row.ListObject == dr)
                {
                    gridMachines.ActiveRow = row;
                    return;
                }
            }
        }

        public void SelectPreviousMachine()
        {
            // Does nothing when no row is active. Otherwise, after the grid action, focus and the
            // active cell are set to the restock column so keyboard entry continues there.
            if (gridMachines.ActiveRow != null)
            {
                gridMachines.PerformAction((UltraGridAction) 17);
                gridMachines.Focus();
                gridMachines.ActiveCell = gridMachines.ActiveRow.Cells[RESTOCK_COL];
            }
        }

        public void SelectNextMachine()
        {
            // Same steps as the previous-machine method, with a different grid action.
            if (gridMachines.ActiveRow != null)
            {
                gridMachines.PerformAction((UltraGridAction) 18);
                gridMachines.Focus();
                gridMachines.ActiveCell = gridMachines.ActiveRow.Cells[RESTOCK_COL];
            }
        }

        private void tabHistoryAlerts_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
        }

        private void lnkCustomizeColumns_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            controller.CustomizeColumnsClicked();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is only created when the designer adds components, so it
            // can be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
