using Cytatra.VendSys.UserInterface;

namespace Cytatra.VendSys.Shared
{
    /// <summary>
    /// A child window of the main window that has no menu of its own: the main window's toolbar
    /// commands are passed to it by tag.
    /// </summary>
    public class MDIFormNoMenu : BaseBlankForm
    {
        /// <summary>
        /// Called when a tool of the main window's toolbar is clicked while this window is active.
        /// </summary>
        /// <param name="tagCommand">The tag command of the tool.</param>
        protected virtual void OnGlobalToolClick(string tagCommand)
        {
        }
    }
}
