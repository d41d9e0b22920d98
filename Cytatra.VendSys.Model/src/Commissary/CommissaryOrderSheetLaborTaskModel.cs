/*
 * Describes one labor task row of a commissary order sheet.
 */
namespace Cytatra.VendSys.Model.Commissary
{
    public class CommissaryOrderSheetLaborTaskModel
    {
        public string LaborTask { get; set; }
        public string LaborRateCode { get; set; }
        public int TimeRequired { get; set; }
        public bool IsVariable { get; set; }
    }
}
