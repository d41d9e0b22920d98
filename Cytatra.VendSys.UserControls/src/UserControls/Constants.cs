namespace Cytatra.VendSys.UserControls
{
    /// <summary>Column names the controls read from the server's tables.</summary>
    internal static class Constants
    {
        /// <summary>Machine list column: the machine's maintenance priority on its route (null when none is set).</summary>
        public const string RouteMachineMaintenancePriority = "RouteMachineMaintenancePriority";

        /// <summary>Machine list column: the machine's pest management service status (null when none is set).</summary>
        public const string PestManagementServiceStatus = "PestManagementServiceStatus";
    }

    internal static class StringExtensions
    {
        /// <summary>Whether the text is a whole number (digits, with an optional leading sign).</summary>
        public static bool IsNumeric(this string text)
        {
            int value;
            return int.TryParse(text, out value);
        }
    }
}
