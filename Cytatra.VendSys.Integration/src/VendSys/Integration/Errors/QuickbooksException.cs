using System;

namespace Cytatra.VendSys.Integration.Errors
{
    /// <summary>
    /// Defines a specialized exception
    /// for the Quickbooks Integrator
    /// </summary>
    public class QuickbooksException : ApplicationException
    {
        /// <summary>
        /// retry tells the caller whether the failed operation may be attempted again.
        /// </summary>
        public QuickbooksException(string message, bool retry)
            : base(message)
        {
            this.Retry = retry;
        }

        /// <summary>
        /// Gets or sets a fiag indicatin the process
        /// should retry the operation
        /// </summary>
        public bool Retry { get; set; }
    }
}
