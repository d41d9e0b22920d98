/*
 * Complete and Failed are aliases of Exported (3) and Error (2), so each pair compares equal.
 */
namespace Cytatra.VendSys.Model.Enums
{
    public enum ExportStatus
    {
        New = 1,
        Error = 2,
        Exported = 3,
        Complete = Exported,
        Failed = Error,
    }
}
