using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Help for the service machines screen: what each of its row icons and alert flags means.
    /// </summary>
    public class ServiceMachinesIconForm : BaseBlankForm
    {
        private ListView lstIcons;

        public ServiceMachinesIconForm()
        {
            InitializeComponent();
            AddIcon("Restock OK", "A restock has been created for the machine on this service date.");
            AddIcon("Restock on auxiliary route", "The machine's restock was created on another route.");
            AddIcon("Items going stale", "Products in the machine are near the end of their shelf life.");
            AddIcon("Sold out at last services", "Products sold out at the machine's recent services.");
            AddIcon("No sales", "Products that have not sold since they were added.");
        }

        private void AddIcon(string icon, string meaning)
        {
            lstIcons.Items.Add(new ListViewItem(new[] { icon, meaning }));
        }

        private void InitializeComponent()
        {
            lstIcons = new ListView { Name = "lstIcons", View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill };
            lstIcons.Columns.Add("Icon", 180);
            lstIcons.Columns.Add("Meaning", 380);
            Controls.Add(lstIcons);
            ClientSize = new Size(580, 200);
            Text = "Service Machines Icons";
        }
    }
}
