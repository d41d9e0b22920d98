/*
 * Commission output formats: CommissionReport is 1 and the rest follow as 2 through 5.
 */
namespace Cytatra.VendSys.Model.Requests
{
	public enum GetCommissionReportFormat
	{
		CommissionReport = 1,
		PrintChecks,
		Reconciliation,
		CustomReportExtracts,
		AccountReview,
	}
}
