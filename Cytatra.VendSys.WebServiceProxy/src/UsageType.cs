/*
 * Two usage kinds, Form and Db, with explicit values zero and one.
 */
namespace Cytatra.VendSys.WebServiceProxy
{
    public enum UsageType
    {
        Form = 0,
        Db = 1
    }
}
