namespace Cytatra.VendSys.Model.Enums
{
    /// <summary>
    /// Letters A to J map to 1 to 10 in order; renumbering changes what stored values mean.
    /// </summary>
    public enum CommissionCheckFormat
    {
        A = 1,
        B = 2,
        C = 3,
        D = 4,
        E = 5,
        F = 6,
        G = 7,
        H = 8,
        I = 9,
        J = 10,
        CitizensBank940_H = H,
        CitizensBank940_I = I,
        CitizensBank940_J = J,
        Native = 14,
    }
}
