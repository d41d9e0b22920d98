/*
 * Searches accounts for a term and shows the matches in the grid inherited from BaseSearchForm.
 * Search sends the terms and the include-inactive checkbox to ClientProxy.Instance.SearchAccounts
 * and passes the returned DataSet to DisplaySearchResults. The grid layout override then relabels
 * and sizes the columns of band 0. On load the region combo box is filled under a wait cursor, and
 * a failure there cancels the form. ClearCache invalidates the cached account search.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using Strings = Cytatra.VendSys.Resources.Strings;

namespace Cytatra.VendSys.UserInterface
{
	public class AccountSearchForm : BaseSearchForm
	{
		#region Class Interface

		/// <summary>
		/// The form starts hidden, and InitializeComponent must run before any control below is
		/// used.
		/// </summary>
		public AccountSearchForm()
		{
			this.InitializeComponent();
			this.Visible = false;
		}

		/// <summary>
		/// Hands the initial criteria to the base form before this form's own controls are built.
		/// </summary>
		public AccountSearchForm( string searchCriteria ) : base( searchCriteria )
		{
			this.InitializeComponent();
			this.Visible = false;
		}

		#endregion

		#region Overrides

		protected override void Search( string searchTerms )
		{
			// Inactive accounts are included only when the checkbox is ticked.
			DataSet ds = ClientProxy.Instance.SearchAccounts( searchTerms, this.chkIncludeInactive.Checked );
			this.DisplaySearchResults( ds );
		}

		protected override void SearchGridInitializeLayout( object sender, InitializeLayoutEventArgs e )
		{
			// The base layout runs first, so these column-specific headers and widths are applied
			// on top of it.
			base.SearchGridInitializeLayout( sender, e );
			UltraGridBand band = e.Layout.Bands[ 0 ];

			// Change column headers
			GridHelper.RenameColumn( band, "Account #", Strings.AccountNumberColumn );
			GridHelper.RenameColumn( band, "Name", Strings.Name );
			GridHelper.RenameColumn( band, "Address 1", Strings.Address1 );
			GridHelper.RenameColumn( band, "Address 2", Strings.Address2 );
			GridHelper.RenameColumn( band, "City", Strings.City );
			GridHelper.RenameColumn( band, "State", Strings.State );
			GridHelper.RenameColumn( band, "Zip", Strings.ZipColumn );
			GridHelper.RenameColumn( band, "Region", Strings.Region );

			// Set column widths
			GridHelper.SetColumnFixedWidth( band, "Account #" );
			GridHelper.SetColumnFixedWidth( band, "Name" );
			GridHelper.SetColumnFixedWidth( band, "State" );
			GridHelper.SetColumnFixedWidth( band, "Zip" );
			GridHelper.SetColumnFixedWidth( band, "Region" );
			GridHelper.SetColumnMinWidth( band, "Name", PerformAutoSizeType.VisibleRows, true );
		}

		protected override void ClearCache()
		{
			// Drops the QueryCache entry keyed "SearchAccount".
			QueryCache.Invalidate( "SearchAccount" );
		}

		#endregion

		#region Events

		private void AccountSearchForm_Load( object sender, EventArgs e )
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.cmbRegion.Load( false, true );
			}
			catch ( Exception ex )
			{
				ErrorHandler.Display( new ApplicationException( Strings.ErrorLoadingRegions, ex ) );
				// On a modal form, setting DialogResult closes it with Cancel, so a failed region
				// load ends the search.
				this.DialogResult = DialogResult.Cancel;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.lblRegion = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			this.SuspendLayout();
			// 
			// txtSearchCriteria
			// 
			this.txtSearchCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			// 
			// cmbRegion
			// 
			this.cmbRegion.Location = new System.Drawing.Point( 95, 37 );
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.Size = new System.Drawing.Size(180, 21);
			this.cmbRegion.TabIndex = 2;
			// 
			// lblRegion
			// 
			this.lblRegion.AutoSize = true;
			this.lblRegion.Location = new System.Drawing.Point( 40, 40 );
			this.lblRegion.Name = "lblRegion";
			this.lblRegion.Size = new System.Drawing.Size(44, 13);
			this.lblRegion.TabIndex = 3;
			this.lblRegion.Text = "Region:";
			this.lblRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AccountSearchForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(784, 462);
			this.Name = "AccountSearchForm";
			this.Text = "Search Accounts";
			this.Load += new System.EventHandler(this.AccountSearchForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region Class Data

		private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
		private System.Windows.Forms.Label lblRegion;

		private System.ComponentModel.IContainer components = null;

		#endregion
	}
}
