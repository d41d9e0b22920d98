using System.Collections.Generic;

namespace Cytatra.VendSys.Integration
{
    /// <summary>
    /// The outcome of one export: whether it succeeded, whether the user asked to try it again,
    /// and one <see cref="ReturnValue"/> per record answered.
    /// </summary>
    public class IntegrationResult
    {
        public IntegrationResult(bool succeeded)
            : this(succeeded, false, null)
        {
        }

        public IntegrationResult(bool succeeded, bool retry)
            : this(succeeded, retry, null)
        {
        }

        public IntegrationResult(bool succeeded, bool retry, string message)
        {
            this.Succeeded = succeeded;
            this.Retry = retry;
            this.Message = message;
            this.ReturnValues = new List<ReturnValue>();
        }

        public bool Succeeded { get; set; }

        public bool Retry { get; set; }

        public string Message { get; set; }

        public List<ReturnValue> ReturnValues { get; set; }

        /// <summary>
        /// A failed result for an export type the integrator does not handle.
        /// </summary>
        public static IntegrationResult NotSupported
        {
            get { return new IntegrationResult(false, false, "This export type is currently not supported"); }
        }
    }
}
