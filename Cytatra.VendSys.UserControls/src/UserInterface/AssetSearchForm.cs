/*
 * Searches assets for a term and shows the matches in the grid inherited from BaseSearchForm.
 * ClientProxy.Instance.SearchAssets receives the terms and the include-inactive flag, and the
 * DataSet it returns goes to DisplaySearchResults. The layout override relabels the columns of
 * band 0 from resource strings, fixes every width, then gives three columns a minimum width.
 * Loading fills the region combo box, and if that fails the error is shown and the form cancels.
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
	public class AssetSearchForm : BaseSearchForm
	{
		#region Class Interface

		public AssetSearchForm()
		{
			this.InitializeComponent();
			this.Visible = false;
		}

		public AssetSearchForm( string searchCriteria ) : base( searchCriteria )
		{
			this.InitializeComponent();
			this.Visible = false;
		}

		#endregion

		#region Overrides

		protected override void Search( string searchTerms )
		{
			DataSet ds = ClientProxy.Instance.SearchAssets( searchTerms, this.chkIncludeInactive.Checked );
			this.DisplaySearchResults( ds );
		}

		protected override void SearchGridInitializeLayout( object sender, InitializeLayoutEventArgs e )
		{
			base.SearchGridInitializeLayout( sender, e );
			// Only band 0, the top-level rows, is adjusted.
			UltraGridBand band = e.Layout.Bands[ 0 ];

			// Change column headers
			GridHelper.RenameColumn( band, "Asset #", Strings.AssetNumber );
			GridHelper.RenameColumn( band, "Serial #", Strings.SerialNumber );
			GridHelper.RenameColumn( band, "Category", Strings.Category );
			GridHelper.RenameColumn( band, "Account / Warehouse", Strings.AccountWarehouseColumn );
			GridHelper.RenameColumn( band, "Location", Strings.Location );
			GridHelper.RenameColumn( band, "Route", Strings.Route );
			GridHelper.RenameColumn( band, "Model", Strings.Model );

			// Set column widths
			GridHelper.SetColumnFixedWidths( band );
			GridHelper.SetColumnMinWidth( band, "Account / Warehouse", true );
			GridHelper.SetColumnMinWidth( band, "Route", true );
			GridHelper.SetColumnMinWidth( band, "Location", true );
		}

		protected override void ClearCache()
		{
			// Clears the cached asset search, keyed "SearchAsset".
			QueryCache.Invalidate( "SearchAsset" );
		}

		#endregion

		#region Events

		private void AssetSearchForm_Load( object sender, EventArgs e )
		{
			try
			{
				// The finally block restores the default cursor whether loading succeeds or
				// throws.
				this.Cursor = Cursors.WaitCursor;
				this.cmbRegion.Load( false, true );
			}
			catch ( Exception ex )
			{
				ErrorHandler.Display( new ApplicationException( Strings.ErrorLoadingRegions, ex ) );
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
			// The designer components container is released only on a managed dispose, while base
			// disposal runs in every case.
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
			// AssetSearchForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(784, 462);
			this.Name = "AssetSearchForm";
			this.Text = "Search Assets";
			this.Load += new System.EventHandler(this.AssetSearchForm_Load);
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
