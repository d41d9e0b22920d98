/*
 * Offers four checkboxes choosing which inventory issue steps to run, hides each box whose
 * permission the user lacks, and reports the ticks through read-only properties once Process
 * closes the dialog with OK. A hidden box cannot be ticked by the user, so its property keeps its
 * default.
 */
using System;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.UserInterface
{
  public partial class ProcessInventoryDialog : BaseBlankForm
  {
    public ProcessInventoryDialog() {
      InitializeComponent();
      // The checks must follow InitializeComponent, since the checkbox fields are null until it
      // runs; each permission governs one box on its own, so any subset may show.
      if (!Security.HasPermission(Permission.PROCESS_IM_COMMIS_2_WAREHSE_OPTION))
        chkIssueManufactured.Visible = false;
      if (!Security.HasPermission(Permission.PROCESS_IM_INTERNAL_TRANS_OPTION))
        chkIssueInterWarehouse.Visible = false;
      if (!Security.HasPermission(Permission.PROCESS_IM_ISSUE_CASH_SALE_2_ROUTE_OPTION))
        chkIssueRouteReq.Visible = false;
      if (!Security.HasPermission(Permission.PROCESS_IM_ISSUE_SALES_INVOICE_OPTION))
        chkIssueSalesInvoice.Visible = false;
    }

    private void btnProcess_Click(object sender, EventArgs e) {
      // On a modal form, assigning DialogResult closes it and makes ShowDialog return OK.
      DialogResult = System.Windows.Forms.DialogResult.OK;
    }
    
    public bool IssueManufactured
    {
      // Reads the control directly, so callers should read it before the form's controls are
      // disposed.
      get { return chkIssueManufactured.Checked; }
      private set { chkIssueManufactured.Checked = value; }
    }
    
    public bool IssueInterWarehouse
    {
      get { return chkIssueInterWarehouse.Checked; }
      private set { chkIssueInterWarehouse.Checked = value; }
    }

    public bool IssueRouteReq
    {
      get { return chkIssueRouteReq.Checked; }
      private set { chkIssueRouteReq.Checked = value; }
    }
    
    public bool IssueSalesInvoice
    {
      get { return chkIssueSalesInvoice.Checked; }
      private set { chkIssueSalesInvoice.Checked = value; }
    }
  }
}
