using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the commissary labor tasks: the tasks are listed in a grid, and the selected task's
    /// description, labor rate and active flag are edited and saved. Delete makes the task inactive.
    /// </summary>
    public class LaborTasksForm : DescriptionListForm<LaborTaskModel>
    {
        private List<LaborRateModel> laborRates;
        private readonly UltraComboEditor cmbLaborRate;

        public LaborTasksForm() : base("Labor Tasks", "gridLaborTasks", "Error loading labor tasks")
        {
            cmbLaborRate = AddField("Labor Rate:", new UltraComboEditor { Name = "cmbLaborRate", Size = new Size(220, 21) });
        }

        protected override object LoadRecords(bool includeInactive)
        {
            laborRates = ClientProxy.Instance.GetLaborRates(false);
            Binder.LoadComboEditor(cmbLaborRate, laborRates, "Id", "Description");
            return ClientProxy.Instance.GetLaborTasks(includeInactive);
        }

        protected override void ShowFields() => cmbLaborRate.Value = Current == null || Current.LaborRateId == 0 ? null : (object)Current.LaborRateId;

        protected override bool ValidateRecord()
        {
            if (!base.ValidateRecord())
                return false;
            if (cmbLaborRate.Value == null)
            {
                Validator.ShowValidationMessage("Labor rate is required");
                return false;
            }
            return true;
        }

        protected override void SaveFields()
        {
            Current.LaborRateId = Convert.ToInt32(cmbLaborRate.Value);
            Current.HourlyRate = laborRates.First(r => r.Id == Current.LaborRateId).HourlyRate;
        }

        protected override int Save(LaborTaskModel record) => ClientProxy.Instance.SaveLaborTask(record);
    }
}
