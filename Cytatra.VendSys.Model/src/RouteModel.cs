/*
 * Holds one route's settings as plain auto-properties: identity, driver contact and PIN, a change
 * fund, and a long set of boolean switches with no logic tying them together. Unset flags read
 * false, ints zero and strings null; only SupervisorUserId and DefaultInvTransferCategoryId are
 * nullable.
 */
namespace Cytatra.VendSys.Model
{
    public class RouteModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public int WarehouseId { get; set; }
        public string DriverName { get; set; }
        public string EmailAddress { get; set; }
        public decimal ChangeFund { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// DriverPIN is a string, so leading zeros are kept.
        /// </summary>
        public string DriverPIN { get; set; }
        public int InventoryTypeId { get; set; }
        public bool AutomateRequisitions { get; set; }
        public bool AllowOCSPriceOverride { get; set; }
        public bool CanServiceAnyOcsAccount { get; set; }
        public bool CanServiceAnyVendingAccount { get; set; }
        public bool AllowOCSDeliveryInstructionsUpdate { get; set; }
        public bool AllowVendingDeliveryInstructionsUpdate { get; set; }
        public bool SyncOCSTransactionsImmediately { get; set; }
        public bool AllowDriverReqUpdates { get; set; }
        public bool AutomateFoodMachineRequisitions { get; set; }
        public bool UpdateOCSPriceFromInvoice { get; set; }
        public bool AllowPlanogramChanges { get; set; }
        public bool PreventServiceUnscheduledMachines { get; set; }
        public bool RequireRestockEndCount { get; set; }
        /// <summary>
        /// RestockEndCountFrequency is an int held apart from RequireRestockEndCount; the class
        /// does not check one against the other.
        /// </summary>
        public int RestockEndCountFrequency { get; set; }
        public int? SupervisorUserId { get; set; }
        public bool ShowTransactionCosts { get; set; }
        /// <summary>
        /// ZeroStockCountOnClosePeriodTypeId is a non-nullable int, so it reads 0 until set.
        /// </summary>
        public int ZeroStockCountOnClosePeriodTypeId { get; set; }
        public bool NoAutoRequisitionsForUnscheduledRestocks { get; set; }
        public bool AlterOCSDeliveryCharges { get; set; }
        public bool OrderFoodByMachine { get; set; }
        public bool SupervisorGetsFaultTexts { get; set; }
        public int? DefaultInvTransferCategoryId { get; set; }
        public bool IsStagingRoute { get; set; }
        public bool AutomateRouteWaste { get; set; }
        public bool AutomateRouteReturns { get; set; }
        public bool RequireMachineServicePhotos { get; set; }
        public bool ForceRestockEndCountWithNoDex { get; set; }
        public string VistarCustomerId { get; set; }
        public bool AutoConfirmStockCounts { get; set; }
        public bool AllowMicromarketPlanogramChanges { get; set; }
        /// <summary>
        /// RouteNumber is a string separate from the integer Id.
        /// </summary>
        public string RouteNumber { get; set; }
        public bool AllowOCSParUpdate { get; set; }
        public bool AllowOCSStandardOrderQtyUpdate { get; set; }
        public bool AllowAmountReceivedChangeAfterSignature { get; set; }
    }
}
