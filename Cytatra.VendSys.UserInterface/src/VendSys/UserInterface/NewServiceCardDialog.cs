/*
 * Lets the user pick one machine by asset number and then asks the web service proxy to create a
 * collect or service card for it on the chosen date and visit. Pressing Enter in the asset box or
 * clicking Search opens AssetSearchForm. Confirming a machine there stores assetId, fills the
 * read-only account, location and route boxes, and enables OK. OK sends the request only when
 * assetId is set. On a non-empty result it keeps the returned DataSet and the out value for
 * RestockDataSet and RestockId, then closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.WebServiceProxy;
using RestockType = Cytatra.VendSys.Model.Enums.RestockType;

// ReSharper disable InconsistentNaming

namespace Cytatra.VendSys.UserInterface
{
    public partial class NewServiceCardDialog : Form
    {      
        public int RestockId
        {
            get { return restockId;}
        }

        public DataSet RestockDataSet
        {
            get { return restockDataSet; }
        }
        
        private int assetId;
        private int restockId;
        private DataSet restockDataSet;

        public NewServiceCardDialog()
        {
            InitializeComponent();
        }       

        private void NewServiceCardDialog_Load(object sender, EventArgs e)
        {
			// Defaults the service date to today and puts the cursor in the asset box, so the user
			// can type a number and press Enter.
			dtpServiceDate.Value = DateTime.Today;
			txtAssetNumber.Focus();
		}

		private void txtAssetNumber_KeyDown(object sender, KeyEventArgs e)
		{
			// An empty asset box does nothing here, so Enter never opens a search with no text.
			if (e.KeyCode == Keys.Return && txtAssetNumber.Text.Length > 0)
			{
				LookupMachine(txtAssetNumber.Text);
			}
		}

        /// <summary>
        /// Any search result other than OK resets assetId to 0 and disables OK, so a card cannot be
        /// made from an earlier lookup after a cancelled search.
        /// </summary>
        private void LookupMachine(string assetNumber)
        {
            // Search for the machine specified and ask them to select one if multiple machines found
            using (var search = new AssetSearchForm(assetNumber))
            if (search.ShowDialog() == DialogResult.OK)
            {
                assetId = search.SelectedId;
                var machine = search.SelectedRecord.Row;
                txtAssetNumber.Text = (string) machine["Asset #"];
                txtAccount.Text = (string) machine["Account / Warehouse"];
                // Location and Route may be DBNull in the selected row and are then shown as empty
                // text.
                txtLocation.Text = machine.IsNull("Location") ? "" : (string) machine["Location"];
                txtRoute.Text = machine.IsNull("Route") ? "" : (string) machine["Route"];
                btnOK.Enabled = true;
            }
            else
            {
                assetId = 0;
                btnOK.Enabled = false;
            }
        }
    

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (txtAssetNumber.Text.Length > 0)
                LookupMachine(txtAssetNumber.Text);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
			CreateServiceCard();
        }

		private void CreateServiceCard()
		{
			// assetId stays 0 until a search is confirmed, which blocks card creation before a
			// machine is chosen.
			if (assetId > 0)
			{
			    var restockType = RestockType.Collect;
				if (rdCollect.Checked)
				    restockType = RestockType.Collect;
				else
				    restockType = RestockType.Service;

				try
				{
				    int serviceCardsCreated;

				    // In the designer, the visit number option items carry the DataValues 1 and 2,
				    // and that value is passed here as an int.
				    var serviceCard = ClientProxy.Instance.GetServiceMachine(assetId, null, (int)restockType, 
                                    dtpServiceDate.Date, true, false, false, false, false, true, (int)(optVisitNumber.Value), 
                                    null, out serviceCardsCreated);

					// A card counts as created only when the first returned table has a row.
					// Setting DialogResult then closes the modal dialog.
					if (serviceCard != null && serviceCard.Tables.Count > 0 && serviceCard.Tables[0].Rows.Count > 0)
					{
						this.restockId = serviceCardsCreated;
						this.restockDataSet = serviceCard;
						this.DialogResult = DialogResult.OK;
					}
					else
					{
						MessageBox.Show("Could not create a service card for this machine on the selected date");
					}
				}
				catch (Exception ex)
				{
					// Proxy errors are shown and the dialog stays open, so the user can try again.
					ErrorHandler.Display(ex);
				}					
			}
			else
			{
				MessageBox.Show("Please enter an asset number.");
			}
		}
	}    
}
