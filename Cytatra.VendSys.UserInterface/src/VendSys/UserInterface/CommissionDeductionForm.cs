using System;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Model.Commission;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the commission deductions: the deductions are listed in a grid, and the selected
    /// deduction's description, amount and active flag are edited and saved. Delete makes the
    /// deduction inactive.
    /// </summary>
    public class CommissionDeductionForm : DescriptionListForm<CommissionDeductionModel>
    {
        private readonly UltraCurrencyEditor numAmount;

        public CommissionDeductionForm() : base("Commission Deductions", "gridCommissionDeductions", "Error loading commission deductions")
        {
            numAmount = AddField("Amount:", new UltraCurrencyEditor { Name = "numAmount", Size = new Size(100, 21) });
        }

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetCommissionDeductions(includeInactive);

        protected override void ShowFields() => numAmount.Value = Current?.Amount ?? 0m;

        protected override void SaveFields() => Current.Amount = Convert.ToDecimal(numAmount.Value);

        protected override int Save(CommissionDeductionModel record) => ClientProxy.Instance.SaveCommissionDeduction(record);
    }
}
