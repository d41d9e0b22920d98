/*
 * Shows a modal options dialog whose check boxes choose which servicing reports to print and which
 * machines to leave out, and keeps those choices per user in the registry under "Servicing". The
 * constructor builds the controls, then replaces each box's state with a stored value, passing the
 * designer's state as the fallback. The Print button writes every box back under the same value
 * names and closes the dialog with OK, after which the caller reads the choices through the
 * boolean properties. Within this class, only the Print handler writes the values back.
 */
#region Using directives.
using Cytatra.VendSys.Core;
using System;
using System.Windows.Forms;
#endregion

namespace Cytatra.VendSys.UserInterface
{
  /// <summary>
  /// Provides UI logic for the UserInterface.MachineServicePrintOptionsDialog class.
  /// </summary>
  public partial class MachineServicePrintOptionsDialog : BaseBlankForm
  {
    /// <summary>
    /// Each property reads and writes its check box's Checked state directly, so there is no
    /// separate copy to keep in sync. The setters are private, so outside code can only read these
    /// choices.
    /// </summary>
    public bool PrintDriverRestockReport
    {
      get { return this.chkPrintDriverRestockReport.Checked; }
      private set { this.chkPrintDriverRestockReport.Checked = value; }
    }

    public bool PrintMeterOnlyServiceCards4ToAPage
    {
      get { return this.chkMeterOnlyCards4ToAPage.Checked; }
      private set { this.chkMeterOnlyCards4ToAPage.Checked = value; }
    }

    public bool PrintMachinePickList
    {
      get { return this.chkPrintMachinePickList.Checked; }
      private set { this.chkPrintMachinePickList.Checked = value; }
    }

    public bool PrintPickListSummary
    {
      get { return this.chkPrintPickListSummary.Checked; }
      private set { this.chkPrintPickListSummary.Checked = value; }
    }

    public bool ExcludeBillChangers
    {
      get { return this.chkExcludeBillChangers.Checked; }
      private set { this.chkExcludeBillChangers.Checked = value; }
    }

    public bool ExcludeVendingMachines
    {
      get { return this.chkExcludeVendingMachines.Checked; }
      private set { this.chkExcludeVendingMachines.Checked = value; }
    }

    public bool ExcludeMicromarkets
    {
      get { return this.chkExcludeMicromarkets.Checked; }
      private set { this.chkExcludeMicromarkets.Checked = value; }
    }

    public bool ExcludeMachinesWithOpenServices
    {
      get { return this.chkExcludeMachinesWithOpenServices.Checked; }
      private set { this.chkExcludeMachinesWithOpenServices.Checked = value; }
    }

    public bool ReprintServices
    {
      get { return this.chkReprintServices.Checked; }
      private set { this.chkReprintServices.Checked = value; }
    }

    public bool DeletePendingRestocks
    {
      get { return this.chkDeletePendingRestocks.Checked; }
      private set { this.chkDeletePendingRestocks.Checked = value; }
    }

    public bool IncludeOnlyFoodMenuMachines
    {
      get { return this.chkIncludeOnlyFoodMenuMachines.Checked; }
      private set { this.chkIncludeOnlyFoodMenuMachines.Checked = value; }
    }

    /// <summary>
    /// Unlike the other properties, this setter is public, so a caller can preset the box. The
    /// constructor loads the stored value, so a preset made after construction wins, and it is
    /// saved on Print like the rest.
    /// </summary>
    public bool AssignServiceRoutes
    {
      get { return this.chkAssignServiceRoute.Checked; }
      set { this.chkAssignServiceRoute.Checked = value; }
    }

    public MachineServicePrintOptionsDialog()
    {
      this.InitializeComponent();

      // InitializeComponent must run first because each property reads its check box. The fallback
      // is the designer's state: the driver restock report, the machine pick list and the
      // open-services exclusion start checked, and the rest start unchecked. Each value name here
      // must match the one written in btnPrint_Click, or a saved choice would never be read back.
      this.PrintDriverRestockReport = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", "Servicing", "PrintDriverRestockReport", this.PrintDriverRestockReport);
      this.PrintMachinePickList = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", "Servicing", "PrintMachinePickList", this.PrintMachinePickList);
      this.PrintPickListSummary = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", "Servicing", "PrintPickListSummary", this.PrintPickListSummary);
      this.PrintMeterOnlyServiceCards4ToAPage = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", "Servicing", "PrintMeterOnlyServiceCards4ToAPage", this.PrintMeterOnlyServiceCards4ToAPage);
      this.ExcludeBillChangers = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", "Servicing", "ExcludeBillChangers", this.ExcludeBillChangers);
      this.ExcludeVendingMachines = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", "Servicing", "ExcludeVendingMachines", this.ExcludeVendingMachines);
      this.ExcludeMicromarkets = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", "Servicing", "ExcludeMicromarkets", this.ExcludeMicromarkets);
      this.ExcludeMachinesWithOpenServices = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", "Servicing", "ExcludeMachinesWithOpenServices", this.ExcludeMachinesWithOpenServices);
      this.ReprintServices = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", "Servicing", "ReprintServices", this.ReprintServices);
      this.DeletePendingRestocks = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", "Servicing", "DeletePendingRestocks", this.DeletePendingRestocks);
      this.IncludeOnlyFoodMenuMachines = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", "Servicing", "IncludeOnlyFoodMenuMachines", this.IncludeOnlyFoodMenuMachines);
      this.AssignServiceRoutes = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", "Servicing", "AssignServiceRoutes", this.AssignServiceRoutes);
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
      // The same value names as the constructor, written from the current box states, so the next
      // dialog opens with these choices.
      RegHelper.SetBoolean("HKEY_CURRENT_USER", "Servicing", "PrintDriverRestockReport", this.PrintDriverRestockReport);
      RegHelper.SetBoolean("HKEY_CURRENT_USER", "Servicing", "PrintMachinePickList", this.PrintMachinePickList);
      RegHelper.SetBoolean("HKEY_CURRENT_USER", "Servicing", "PrintPickListSummary", this.PrintPickListSummary);
      RegHelper.SetBoolean("HKEY_CURRENT_USER", "Servicing", "PrintMeterOnlyServiceCards4ToAPage", this.PrintMeterOnlyServiceCards4ToAPage);
      RegHelper.SetBoolean("HKEY_CURRENT_USER", "Servicing", "ExcludeBillChangers", this.ExcludeBillChangers);
      RegHelper.SetBoolean("HKEY_CURRENT_USER", "Servicing", "ExcludeVendingMachines", this.ExcludeVendingMachines);
      RegHelper.SetBoolean("HKEY_CURRENT_USER", "Servicing", "ExcludeMicromarkets", this.ExcludeMicromarkets);
      RegHelper.SetBoolean("HKEY_CURRENT_USER", "Servicing", "ExcludeMachinesWithOpenServices", this.ExcludeMachinesWithOpenServices);
      RegHelper.SetBoolean("HKEY_CURRENT_USER", "Servicing", "ReprintServices", this.ReprintServices);
      RegHelper.SetBoolean("HKEY_CURRENT_USER", "Servicing", "DeletePendingRestocks", this.DeletePendingRestocks);
      RegHelper.SetBoolean("HKEY_CURRENT_USER", "Servicing", "IncludeOnlyFoodMenuMachines", this.IncludeOnlyFoodMenuMachines);
      RegHelper.SetBoolean("HKEY_CURRENT_USER", "Servicing", "AssignServiceRoutes", this.AssignServiceRoutes);

      // This runs after all writes, so the choices are saved before the caller acts on OK. Because
      // the form's AcceptButton is btnPrint, pressing Enter also reaches this handler.
      this.DialogResult = DialogResult.OK;
    }
  }
}
