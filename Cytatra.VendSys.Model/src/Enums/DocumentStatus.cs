/*
 * Three document states numbered 1 to 3. A default value of 0 matches none of them.
 */
namespace Cytatra.VendSys.Model.Enums
{
    public enum DocumentStatus
    {
        New = 1,
        Assigned = 2,
        Deleted = 3
    }
}
