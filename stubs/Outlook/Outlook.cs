// Stand-in for Microsoft.Office.Interop.Outlook: the COM interfaces of the Outlook host program that the
// report e-mail code calls. Like the real interop assembly it holds no implementation: instances only
// come from an installed Outlook through COM, which this machine does not have.
namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }
    public enum OlAttachmentType { olByValue = 1 }

    public interface Application
    {
        NameSpace GetNamespace(string type);
        object CreateItem(OlItemType itemType);
    }

    public interface NameSpace
    {
        void Logon(object profile, object password, object showDialog, object newSession);
    }

    public interface Folder { }

    public interface Items { }

    public interface Attachments
    {
        object Add(object source, object type, object position, object displayName);
    }

    public interface MailItem
    {
        string Subject { get; set; }
        string To { get; set; }
        string Body { get; set; }
        Attachments Attachments { get; }
        void Display(object modal);
    }
}
