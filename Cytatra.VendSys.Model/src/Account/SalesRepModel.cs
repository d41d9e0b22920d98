/*
 * Sales rep record, marked [Serializable]. The string Type and the int SalesRepTypeId are stored
 * separately and not derived from each other.
 */
using System;

namespace Cytatra.VendSys.Model.Account
{
    [Serializable]
    public class SalesRepModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Both links are nullable; nothing requires exactly one of them to be set.
        /// </summary>
        public int ?EmployeeId { get; set; }
        public int ?SupplierId { get; set; }
        public int SalesRepTypeId { get; set; }
        public bool Active { get; set; }
        public string Email { get; set; }
    }
}
