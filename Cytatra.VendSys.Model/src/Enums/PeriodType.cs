/*
 * Monthly is 1 and Weekly is 2. A default value of 0 matches neither.
 */
namespace Cytatra.VendSys.Model.Enums
{
    public enum PeriodType
    {
        Monthly = 1,
        Weekly = 2
    }
}
