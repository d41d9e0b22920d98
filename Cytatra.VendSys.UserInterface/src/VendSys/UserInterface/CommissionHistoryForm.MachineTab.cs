/*
 * Shows the commission settings of the machine whose tab is selected, for the commission in
 * selectedCommissionId. It looks up that machine's location record in the model and fills the
 * labels, numeric fields and rate grid from it, or clears them when no record exists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Commission;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    public partial class CommissionHistoryForm : BaseBlankForm
    {
        private void tabMachines_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // SingleOrDefault returns null when nothing matches, but throws if two records share
            // this asset number and commission id.
            CommissionLocation assetCommission = model.Locations.SingleOrDefault(a => a.AssetNumber == e.Tab.Key && a.CommissionId == this.selectedCommissionId);
            // The checkbox doubles as the found flag that picks the branch below.
            chkMachineActive.Checked = assetCommission != null;
            if (chkMachineActive.Checked)
            {
                lblMachineSalesType.Text = assetCommission.SalesType;
                numMachineGrossSalesMultiplier.Value = assetCommission.GrossSalesMultiplier;
                numMachinePercentRate.Value = assetCommission.PercentRate;
                numMachinePervendRate.Value = assetCommission.PervendRate;
                lblMachineRateOption.Text = assetCommission.UseSingleRate ? "One rate for all products:" : "Specify per product rates:";
                // Only rates whose LocationCommissionId equals this location's Id are listed, as a
                // fresh list.
                gridMachineRates.DataSource = model.LocationRates.Where(lr => lr.LocationCommissionId == assetCommission.Id).ToList();
            }
            else
            {
                lblMachineSalesType.Text = "";
                // Clearing every field stops the previous machine's figures from remaining on
                // screen.
                numMachineGrossSalesMultiplier.Value = null;
                numMachinePercentRate.Value = null;
                numMachinePervendRate.Value = null;
                lblMachineRateOption.Text = "";
                gridMachineRates.DataSource = null;
            }
        }

        private void NoEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any cancelable event wired to this handler is always cancelled.
            e.Cancel = true;
        }

        private void chkLocationActive_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
