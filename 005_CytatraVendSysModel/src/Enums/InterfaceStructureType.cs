namespace Cytatra.VendSys.Model.Enums
{
    /// <summary>
    /// Explicit values start at 1, so zero is not a defined member; keep the numbers stable.
    /// </summary>
    public enum InterfaceStructureType
    {
        Vendsys = 1,
        OcsExpress = 2,
    }
}
