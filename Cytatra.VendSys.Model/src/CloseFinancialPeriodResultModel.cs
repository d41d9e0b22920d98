/*
 * Returns the state of a multi-step period close: a nullable NextStep, TotalSteps, Timeout and
 * PeriodId.
 */
namespace Cytatra.VendSys.Model
{
    public class CloseFinancialPeriodResultModel
    {
        public int? NextStep { get; set; }
        public string Description { get; set; }
        public int TotalSteps { get; set; }
        public int Timeout { get; set; }
        public int PeriodId { get; set; }
    }
}
