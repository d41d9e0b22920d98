/*
 * One scheduled maintenance pick for an asset at an account. It holds the products to pick and
 * whether the pick can be processed.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.ServiceCall
{
    public class MaintenancePicksModel
    {
        public int AssetTaskPlanId { get; set; }
        public int AssetId { get; set; }
        public string AssetNumber { get; set; }
        public int AccountId { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string ServiceTask { get; set; }
        public int ServiceTaskId { get; set; }
        public DateTime AssetTaskDate { get; set; }
        public int? SalesOrder_InvTransferID { get; set; }
        public int? ServiceCallId { get; set; }
        /// <summary>
        /// CanProcess says whether the pick may go ahead; StatusMessage holds the matching
        /// explanation text.
        /// </summary>
        public bool CanProcess { get; set; }
        public string StatusMessage { get; set; }

        /// <summary>
        /// Each product row carries its own AssetTaskPlanId field.
        /// </summary>
        public List<MaintenancePicksProductModel> MaintenancePicksProducts { get; set; }
    }
}
