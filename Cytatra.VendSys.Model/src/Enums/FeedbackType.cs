/*
 * General is 0, the default value. Bug and Feedback are aliases of BugReport and General.
 */
namespace Cytatra.VendSys.Model.Enums
{
    public enum FeedbackType {
        General = 0,
        BugReport = 1,
        Question = 2,
        Suggestion = 3,
        Bug = BugReport,
        Feedback = General,
    }
}
