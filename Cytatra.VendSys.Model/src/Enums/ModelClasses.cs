namespace Cytatra.VendSys.Model.Enums
{
    /// <summary>
    /// The ModelClassId codes of machine models, one letter each (a bill changer is "B").
    /// </summary>
    public static class ModelClasses
    {
        public const string VendingMachine = "V";
    }
}
