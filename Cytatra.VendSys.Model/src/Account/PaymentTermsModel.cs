/*
 * Payment-term settings, marked [Serializable]. The Id is nullable, so a term that was never
 * stored can read null.
 */
using System;

namespace Cytatra.VendSys.Model.Account
{
    [Serializable]
    public class PaymentTermsModel
    {
        public int? Id { get; set; }
        public string Description { get; set; }
        public int DueInDays { get; set; }
        public decimal DiscountPercent { get; set; }
        public int DiscountIfPaidWithinDays { get; set; }
        public bool IsDateDriven { get; set; }
        /// <summary>
        /// Has no storage of its own and always mirrors IsDateDriven. Setting IsStandard to true
        /// sets IsDateDriven to false, and the reverse.
        /// </summary>
        public bool IsStandard { get { return !this.IsDateDriven; } set { IsDateDriven = !value; } }
        public int DueDateOfMonth { get; set; }
        public int DueNextMonthIfWithinDays { get; set; }
        public int DiscountIfPaidByDateOfMonth { get; set; }
        public bool Active { get; set; }
    }
}
