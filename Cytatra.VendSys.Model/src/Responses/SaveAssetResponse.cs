using System;

namespace Cytatra.VendSys.Model.Responses
{
    /// <summary>
    /// Result of a save. Error keeps the whole exception, and the Nayax fields report a separate
    /// update with its own error text.
    /// </summary>
    public class SaveAssetResponse
    {
        /// <summary>
        /// The ID of the asset being saved
        /// </summary>
        public int AssetId { get; set; }

        /// <summary>
        /// True if the save was successful
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// Any error that was raised
        /// </summary>
        public Exception Error { get; set; }

        /// <summary>
        /// Nayax is configured to update forms for units that report to Nayax
        /// </summary>
        public bool NayaxUpdated { get; set; }

        /// <summary>
        /// Error message from NayaxUpdated field - if this exists the update failed
        /// </summary>
        public string NayaxError { get; set; }
    }
}
