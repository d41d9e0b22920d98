namespace Cytatra.VendSys.Model.Commission
{
    /// <summary>
    /// Constants of the commission screens.
    /// </summary>
    public static class CommissionConstants
    {
    }
}
