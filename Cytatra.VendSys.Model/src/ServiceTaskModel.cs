/*
 * Describes a service task with its text, an int ServiceBy value, and billable and active flags;
 * marked serializable.
 */
namespace Cytatra.VendSys.Model {
    using System;

    [Serializable]
    public class ServiceTaskModel {
        public int ServiceTaskId { get; set; }

        public string Description { get; set; }

        public string Details { get; set; }

        public int ServiceBy { get; set; }

        public bool Billable { get; set; }

        public bool Active { get; set; }
    }
}
