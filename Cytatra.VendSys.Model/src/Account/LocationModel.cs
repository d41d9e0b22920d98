/*
 * Location tied to an account by AccountId, with one computed display string and otherwise plain
 * settable fields. The time and date fields are dynamic, so any value can be stored and member
 * access on them is resolved at runtime.
 */
namespace Cytatra.VendSys.Model.Account
{
    public class LocationModel
    {
        public int Id { get; set; }
        public int AccountId { get; set; }
        public string Description { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Checks only Number for null. Description "Kitchen" with Number "12" gives "Kitchen -
        /// 12", and a null Number gives just "Kitchen". An empty Number still gets the separator
        /// ("Kitchen - "), and a null Description yields " - 12".
        /// </summary>
        public string DisplayDescription
        {
            get
            {
                if (Number == null)
                {
                    return Description;
                }
                else
                {
                    return Description + " - " + Number;
                }
            }
        }
        public bool Active { get; set; }
        /// <summary>
        /// Being dynamic, these fields return whatever was assigned, unchanged and unconverted.
        /// Code reading members from them compiles without checks and fails only at run time if the
        /// stored value lacks them.
        /// </summary>
        public dynamic EstimatedServiceTime { get; set; }
        public dynamic OpeningTime { get; set; }
        public dynamic ClosingTime { get; set; }

        public bool ShowAdvanced { get; set; }
        /// <summary>
        /// A null weight differs from 0. The Closed flags are separate plain bools that default to
        /// false, and nothing ties a day's weight to its Closed flag.
        /// </summary>
        public decimal? ForecastWeightMonday { get; set; }
        public decimal? ForecastWeightTuesday { get; set; }
        public decimal? ForecastWeightWednesday { get; set; }
        public decimal? ForecastWeightThursday { get; set; }
        public decimal? ForecastWeightFriday { get; set; }
        public decimal? ForecastWeightSaturday { get; set; }
        public decimal? ForecastWeightSunday { get; set; }
        public bool ClosedMonday { get; set; }
        public bool ClosedTuesday { get; set; }
        public bool ClosedWednesday { get; set; }
        public bool ClosedThursday { get; set; }
        public bool ClosedFriday { get; set; }
        public bool ClosedSaturday { get; set; }
        public bool ClosedSunday { get; set; }
        public string External_LocationId { get; set; }
        /// <summary>
        /// StartDate and EndDate are dynamic too, and no ordering between them is enforced.
        /// </summary>
        public dynamic StartDate { get; set; }
        public dynamic EndDate { get; set; }
        public int? SalesRepId { get; set; }
        public int? ManagerSalesRepId { get; set; }
        public int? DefaultInvTransferCategoryId { get; set; }
        public int? AccountPricingGroupId { get; set; }
        public bool PONumberRequired { get; set; }
        /// <summary>
        /// Both amounts read 0 until set; there is no range check.
        /// </summary>
        public decimal DeliveryCharge { get; set; }
        public decimal MinimumOrderValue { get; set; }
        public string OCSDeliveryNoteEmailRecipients { get; set; }
        /// <summary>
        /// Nullable here, unlike the plain int RouteId on AccountModel.
        /// </summary>
        public int? RouteId { get; set; }
        public string OCSDeliverySchedule { get; set; }
        public string StandardPONumber { get; set; }
        public bool PrintInvoicePc { get; set; }
        public bool PrintInvoiceHandheld { get; set; }
        public bool PrintDeliveryNotePc { get; set; }
        public bool PrintDeliveryNoteHandheld { get; set; }
        public bool EmailInvoicePc { get; set; }
        public bool EmailInvoiceHandheld { get; set; }
        public bool EmailDeliveryNotePc { get; set; }
        public bool EmailDeliveryNoteHandheld { get; set; }
        public bool InvoiceMatchesCustomerPO { get; set; }

        // OCS fields
        public string OcsPresellSchedule { get; set; }
        public string OcsServiceSchedule { get; set; }
        public string OcsServiceNotes { get; set; }
    }
}
