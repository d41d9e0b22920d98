using System.Windows.Forms;

namespace Cytatra.VendSys.Shared
{
    /// <summary>
    /// Message boxes of the report screens.
    /// </summary>
    public static class MessageDialog
    {
        public static DialogResult ShowInformationMessage(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
