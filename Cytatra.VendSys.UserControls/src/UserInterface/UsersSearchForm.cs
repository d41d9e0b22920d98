/*
 * Searches users through ClientProxy and shows the results in the grid inherited from
 * BaseSearchForm. Search passes the terms and the include-inactive check box state to SearchUsers
 * and hands the DataSet to DisplaySearchResults. ClearCache drops the "SearchUser" cache entry,
 * and SearchGridInitializeLayout relabels the result columns with localized strings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Resources;
using Infragistics.Win;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.UserInterface
{
	public class UsersSearchForm : BaseSearchForm
	{
		private System.ComponentModel.IContainer components;


		public UsersSearchForm ()
		{
			InitializeComponent();
		}

		public UsersSearchForm ( string searchCriteria ) : base( searchCriteria )
		{
			InitializeComponent();
		}

		protected override void Search (string searchTerms)
		{
			DataSet dsAccounts = ClientProxy.Instance.SearchUsers ( searchTerms, chkIncludeInactive.Checked );
			DisplaySearchResults ( dsAccounts );
		}

		protected override void ClearCache ()
		{
			QueryCache.Invalidate ( "SearchUser" );
		}

		private void UsersSearchForm_Load ( object sender, EventArgs e )
		{
			// The width of 600 set here replaces the wider 784-pixel ClientSize from
			// InitializeComponent once the form loads.
			Width = 600;
			txtSearchCriteria.Focus ();
		}

		protected override void SearchGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// The base layout is applied first, then the headers of band 0 are replaced with
			// resource strings.
			base.SearchGridInitializeLayout(sender, e);

			var band = e.Layout.Bands[0];
			GridHelper.RenameColumn ( band, "Username", Strings.Username );
			GridHelper.RenameColumn ( band, "FirstName", Strings.FirstName);
			GridHelper.RenameColumn ( band, "LastName", Strings.LastName );
			GridHelper.RenameColumn ( band, "Active", Strings.ActiveColumn );
			GridHelper.RenameColumn ( band, "IsAdministrator", Strings.IsAdminColumn );
            GridHelper.RenameColumn(band, "Route", Strings.Route);
            GridHelper.RenameColumn(band, "Warehouse", Strings.Warehouse);
		}

		#region Windows Form Designer generated code

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // txtSearchCriteria
            // 
            txtSearchCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchCriteria.Location = new System.Drawing.Point(90, 11);
            this.txtSearchCriteria.Size = new System.Drawing.Size(601, 20);
            // 
            // UsersSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Name = "UsersSearchForm";
            this.Text = "Search Users";
            this.Load += new System.EventHandler(this.UsersSearchForm_Load);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
