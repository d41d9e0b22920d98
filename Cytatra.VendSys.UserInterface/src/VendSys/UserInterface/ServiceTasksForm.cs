using System.Data;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the service tasks: the tasks are listed in a grid, and the selected task's
    /// description, details, who does it (driver, technician), billable and active flags are
    /// edited and saved. Delete makes the task inactive.
    /// </summary>
    public class ServiceTasksForm : DescriptionListForm<DataRow>
    {
        private readonly UltraTextEditor txtDetails;
        private readonly UltraCheckEditor chkBillable, chkDriver, chkTechnician;

        public ServiceTasksForm() : base("Service Tasks", "gridServiceTasks", "Error loading service tasks", idName: "ServiceTaskId")
        {
            txtDetails = AddField("Details:", new UltraTextEditor { Name = "txtDetails", Multiline = true, Size = new Size(220, 80) });
            chkBillable = AddField(null, new UltraCheckEditor { Name = "chkBillable", Text = "Billable", Size = new Size(100, 20) });
            chkDriver = AddField(null, new UltraCheckEditor { Name = "chkDriver", Text = "Driver", Size = new Size(100, 20) });
            chkTechnician = AddField(null, new UltraCheckEditor { Name = "chkTechnician", Text = "Technician", Size = new Size(100, 20) });
        }

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetServiceTasks(includeInactive);

        protected override void ShowFields()
        {
            txtDetails.Text = Field("Details") as string ?? "";
            chkBillable.Checked = Field("Billable") as bool? == true;
            chkDriver.Checked = Field("Driver") as bool? == true;
            chkTechnician.Checked = Field("Technician") as bool? == true;
        }

        protected override void SaveFields()
        {
            Current["Details"] = txtDetails.Text;
            Current["Billable"] = chkBillable.Checked;
            Current["Driver"] = chkDriver.Checked;
            Current["Technician"] = chkTechnician.Checked;
        }

        protected override int Save(DataRow record) => ClientProxy.Instance.SaveServiceTask((int)record["ServiceTaskId"], txtDescription.Text, txtDetails.Text, chkActive.Checked,
            chkBillable.Checked, chkDriver.Checked, chkTechnician.Checked);
    }
}
