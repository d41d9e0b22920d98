/*
 * Uses 1 to 8, then 10 and 11, leaving 9 unused. OCS and Vend are aliases of OcsExpress (2) and
 * Vendsys (1).
 */
namespace Cytatra.VendSys.Model.Enums
{
    public enum InterfaceStructureType
    {
        Vendsys = 1,
        OcsExpress = 2,
        Basic = 3,
        CondensedStructure = 4,
        Corporate = 5,
        Frame800 = 6,
        Location = 7,
        Markets = 8,
        OCS = OcsExpress,
        Serial = 10,
        Single = 11,
        Vend = Vendsys,
    }
}
