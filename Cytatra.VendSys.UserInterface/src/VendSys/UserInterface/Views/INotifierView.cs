namespace Cytatra.VendSys.UserInterface.Views
{
    /// <summary>
    /// Minimal contract for a view that can show a message to the user.
    /// </summary>
    public interface INotifierView
    {
        void Notify(string message, string caption);
    }
}
