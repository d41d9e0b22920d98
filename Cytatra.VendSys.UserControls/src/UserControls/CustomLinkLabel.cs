using System.Windows.Forms;
using Cytatra.VendSys.Core.Events;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>A link that, when clicked, raises its EventType for its record Id through the event broker.</summary>
    public class CustomLinkLabel : LinkLabel
    {
        public EventType EventType { get; set; }

        public int Id { get; set; }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            EventBroker.FireEvent(EventType, new EventParameter(this, Id));
        }
    }
}
