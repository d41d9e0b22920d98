/*
 * Builds and shows a print preview of an inventory transfer sheet, or writes it to a PDF file,
 * from either a transfer model or a DataSet. Each constructor stores the header text and the
 * transfer type, then calls SetFieldVisibility to choose which header fields the report shows. On
 * load, the form either renders straight to a file and closes, or loads the report for on-screen
 * preview. The overrides supply the line items, the data source name, the report path and the
 * parameters. Each override picks between the DataSet and the model depending on which one the
 * constructor set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
	public class WarehouseInvTransferPrintForm : BaseReportForm
	{
		/// <summary>
		/// Container owned by the designer components; Dispose releases it.
		/// </summary>
		private IContainer components;
		private BindingSource WarehouseInvTransferSheetLineItemBindingSource;
		private ImageList imageList1;
		/// <summary>
		/// Set only by the DataSet constructors; when it is non-null, GetReportData and
		/// GetReportParameters read from it instead of invTransfer.
		/// </summary>
		private DataSet dsInvTransfer;
		private InvTransferModel invTransfer;
		private TransferType invTransferType;
		/// <summary>
		/// A non-null value makes the Load handler export to this path and close instead of showing
		/// the preview.
		/// </summary>
		private string exportFilename;
		private string transferType;
		private string warehouse;
		private string destination;
		private string fromSection;
		private string toSection;
		/// <summary>
		/// Caption printed before the destination; SetFieldVisibility fills it per transfer type.
		/// </summary>
		private string destinationLabel;
		private string location;
		/// <summary>
		/// These three flags reach the report as "True"/"False" strings through bool.ToString().
		/// </summary>
		private bool destinationHidden;
		private bool checkOrInvoiceNumberHidden;
		private bool deliveryHidden;

		/// <summary>
		/// Sets the defaults for transfer types that SetFieldVisibility does not match: no
		/// destination label and all optional header fields hidden.
		/// </summary>
		public WarehouseInvTransferPrintForm()
		{
			InitializeComponent();

			destinationLabel = string.Empty;
			destinationHidden = true;
			deliveryHidden = true;
			checkOrInvoiceNumberHidden = true;
		}

		/// <summary>
		/// Model-based constructor. Chaining to this() sets the hidden defaults before
		/// SetFieldVisibility overrides them for the given type.
		/// </summary>
		public WarehouseInvTransferPrintForm(InvTransferModel invTransfer, string transferType, string warehouse, string destination, string route, string exportFilename, string location = null)
			: this()
		{
			this.invTransfer = invTransfer;
			this.transferType = transferType;
			this.warehouse = warehouse;
			this.destination = destination;
			this.location = location;

			invTransferType = invTransfer.TransferType;

			// this.invTransfer and the parameter are the same object here, so deleted lines are
			// dropped from the caller's model too, before any sorting.
			this.invTransfer.Details = invTransfer.Details.Where(d => !d.Deleted).ToList();

			//Sort purchase details by the supplier's print setting:
			if (invTransfer.TransferType == TransferType.PurchaseOrder || invTransfer.TransferType == TransferType.PurchaseReturn)
			{
				// A sort setting not listed here leaves the details in their current order.
				switch (invTransfer.Supplier.PurchasePrintSortBy)
				{
					case PurchasePrintSortBy.OrderOfEntry:
						invTransfer.Details = invTransfer.Details.OrderBy(d => d.InvTransferDetailId).ToList();
						break;
					case PurchasePrintSortBy.SupplierCodeFirst:
						// A blank supplier code falls back to the item number; for example, codes
						// "B2", "" (number "A9") and "C1" sort as A9, B2, C1.
						invTransfer.Details = invTransfer.Details.OrderBy(d => !string.IsNullOrEmpty(d.SupplierProductCode) ? d.SupplierProductCode : d.Number).ToList();
						break;
					case PurchasePrintSortBy.DescriptionFirst:
						invTransfer.Details = invTransfer.Details.OrderBy(d => d.Description).ToList();
						break;
				}
			}

			// Must run after invTransferType is set, since it reads that field.
			SetFieldVisibility();

			// SingleOrDefault yields null when no section has this id, which prints as an empty
			// section. It throws if two sections share the id.
			var source = invTransfer.WarehouseSections.SingleOrDefault(ws => ws.Id == invTransfer.Source_SectionId);
			fromSection = source == null ? string.Empty : source.Description;

			var dest = invTransfer.WarehouseSections.SingleOrDefault(ws => ws.Id == invTransfer.Dest_SectionId);
			toSection = dest == null ? string.Empty : dest.Description;

			// The route is appended only when previewing; for example, "Bay 3" and route "12" give
			// "Bay 3 to route 12", while an export keeps "Bay 3".
			if (!string.IsNullOrEmpty(route) && string.IsNullOrEmpty(exportFilename))
				toSection += string.Format(" to route {0}", route);

			this.exportFilename = exportFilename;
		}

		/// <summary>
		/// DataSet-based constructor. A null section becomes empty, so the matching SectionHidden
		/// or ToSectionHidden parameter becomes "True".
		/// </summary>
		public WarehouseInvTransferPrintForm(DataSet dsInvTransfer, string transferType, string warehouse, string destination, TransferType type, string fromSection, string toSection)
			: this()
		{
			this.dsInvTransfer = dsInvTransfer;
			this.transferType = transferType;
			this.warehouse = warehouse;
			this.destination = destination;

			invTransferType = type;

			this.fromSection = fromSection ?? string.Empty;
			this.toSection = toSection ?? string.Empty;

			SetFieldVisibility();
		}

		/// <summary>
		/// Same as the DataSet constructor, plus a target file that switches the Load handler to
		/// export mode.
		/// </summary>
		public WarehouseInvTransferPrintForm(DataSet dsInvTransfer, string exportFilename, string transferType, string warehouse, string destination, TransferType type, string fromSection, string toSection)
			: this(dsInvTransfer, transferType, warehouse, destination, type, fromSection, toSection)
		{
			this.exportFilename = exportFilename;
		}

		#region Methods

		#region FormEvents

		private void WarehouseInvTransferPrintForm_Load(object sender, EventArgs e)
		{
			// Only null means preview. Any non-null value, including an empty string, is treated
			// as an export path.
			if (exportFilename != null)
			{
				DoExport();
				Close();
			}
			else
				LoadReport();
		}

		#endregion FormEvents

		/// <summary>
		/// Loads the report, renders it in memory and writes the bytes to exportFilename.
		/// FileMode.Create replaces any existing file.
		/// </summary>
		public void DoExport()
		{
			LoadReport();

			var render_type = "PDF";

			Warning[] warnings;
			string[] streamids;
			string mimeType;
			string encoding;
			string filenameExtension;

			// Setup the report viewer object and get the array of bytes
			var deviceInfo = "<DeviceInfo>" +
				"  <OutputFormat>EMF</OutputFormat>" +
				"  <PageWidth>8.5in</PageWidth>" +
				"  <PageHeight>11in</PageHeight>" +
				"  <MarginTop>0.25in</MarginTop>" +
				"  <MarginLeft>0.25in</MarginLeft>" +
				"  <MarginRight>0.25in</MarginRight>" +
				"  <MarginBottom>0.25in</MarginBottom>" +
				"</DeviceInfo>";

			// The device info asks for US Letter pages (8.5 by 11 inches) with quarter-inch
			// margins on every side.
			var bytes = reportViewer.LocalReport.Render(render_type, deviceInfo, out mimeType, out encoding, out filenameExtension, out streamids, out warnings);

			var fs = new FileStream(exportFilename, FileMode.Create);
			fs.Write(bytes, 0, bytes.Length);
			fs.Close();

			Close();
		}

		/// <summary>
		/// Gets the data source to use for the report.
		/// </summary>
		/// <returns>The data source.</returns>
		protected override object GetReportData()
		{
			// Stays null for every type except purchase orders, so only purchase orders get the
			// company logo. Security.Logo is passed in every case.
			byte[] Logo = null;

			//For purchase orders, we need to get the company logo too
			if (this.invTransferType == TransferType.PurchaseOrder)
				Logo = Security.Company.Logo;

			// The DataSet takes priority. The model is used only when no DataSet was given.
			if (this.dsInvTransfer != null)
				return new WarehouseInvTransferSheet(dsInvTransfer, Security.Logo, Logo).LineItems;
			else
				return new WarehouseInvTransferSheet(invTransfer, Security.Logo, Logo).LineItems;
		}

		/// <summary>
		/// Gets the name of the data source to use for the report.
		/// </summary>
		/// <returns>The name of the data source.</returns>
		protected override string GetReportDataSourceName()
		{
			// Must equal the ReportDataSource name registered in InitializeComponent, or the
			// report cannot find its line items.
			return "Cytatra_VendSys_UserInterface_WarehouseInvTransferSheetLineItem";
		}

		/// <summary>
		/// Gets the path to the report file (rdlc) to use for the report.
		/// </summary>
		/// <returns>The path to the report file.</returns>
		protected override string GetReportPath()
		{
			return @"rdlc\WarehouseInvTransfer.rdlc";
		}

		/// <summary>
		/// Gets the parameters to use for the report.
		/// </summary>
		/// <returns>A list of report parameters.</returns>
		protected override IEnumerable<ReportParameter> GetReportParameters()
		{
			// The report's hidden flags are strings. A section is hidden exactly when its text is
			// null or empty.
			var parameters = new List<ReportParameter>();
			parameters.Add(new ReportParameter("TransferType", this.transferType));
			parameters.Add(new ReportParameter("Warehouse", this.warehouse));
			parameters.Add(new ReportParameter("Destination", this.destination));
			parameters.Add(new ReportParameter("Section", this.fromSection));
			parameters.Add(new ReportParameter("ToSection", this.toSection));
			parameters.Add(new ReportParameter("SectionHidden", string.IsNullOrEmpty(this.fromSection).ToString()));
			parameters.Add(new ReportParameter("ToSectionHidden", string.IsNullOrEmpty(this.toSection).ToString()));
			parameters.Add(new ReportParameter("DestinationLabel", this.destinationLabel));
			parameters.Add(new ReportParameter("DestinationHidden", this.destinationHidden.ToString()));
			parameters.Add(new ReportParameter("CheckOrInvoiceNumberHidden", this.checkOrInvoiceNumberHidden.ToString()));
			parameters.Add(new ReportParameter("DeliveryHidden", this.deliveryHidden.ToString()));
			parameters.Add(new ReportParameter("Location", this.location ?? string.Empty));

			if (this.dsInvTransfer != null)
			{
				// Header values come from the first row of the first table. An empty table makes
				// this indexer throw.
				var row = dsInvTransfer.Tables[0].Rows[0];
				parameters.Add(new ReportParameter("ID", row["Id"].ToString()));
				parameters.Add(new ReportParameter("TransferDate", row.Field<DateTime>("TransferDate").ToShortDateString()));
				// A database null delivery date prints as an empty string rather than failing the
				// DateTime conversion.
				parameters.Add(new ReportParameter("DeliveryDate", row.IsNull("DeliveryDate") ? "" : row.Field<DateTime>("DeliveryDate").ToShortDateString()));
				parameters.Add(new ReportParameter("DeliveryInstructions", row["DeliveryInstructions"].ToString()));
				parameters.Add(new ReportParameter("InvoiceNumber", row["InvoiceNumber"].ToString()));
				// Sales orders print the PONumber column under OrderId; every other type prints
				// the OrderId column.
				parameters.Add(new ReportParameter("OrderId", row[this.invTransferType == TransferType.SalesOrder ? "PONumber" : "OrderId"].ToString()));

				parameters.Add(new ReportParameter("Address1", row["Address1"].ToString()));
				parameters.Add(new ReportParameter("Address2", row["Address2"].ToString()));
				parameters.Add(new ReportParameter("Address3", row["Address3"].ToString()));
				parameters.Add(new ReportParameter("CompanyName", Cytatra.VendSys.Core.Security.CompanyName));

				parameters.Add(new ReportParameter("WarehouseAddress1", row["WarehouseAddress1"].ToString()));
				parameters.Add(new ReportParameter("WarehouseAddress2", row["WarehouseAddress2"].ToString()));
				parameters.Add(new ReportParameter("WarehouseAddress3", row["WarehouseAddress3"].ToString()));

				parameters.Add(new ReportParameter("CheckNumber", row["CheckNumber"].ToString()));

				// The transfer's row may carry no CustomerNumber column; then none is printed.
				parameters.Add(new ReportParameter("CustomerNumber", this.invTransferType == TransferType.PurchaseOrder && row.Table.Columns.Contains("CustomerNumber")
					? row["CustomerNumber"].ToString()
					: ""));
			}
			else
			{
				// Model path. Unlike the DataSet path, the delivery date is always formatted here,
				// with no null check.
				parameters.Add(new ReportParameter("ID", invTransfer.Id.ToString()));
				parameters.Add(new ReportParameter("TransferDate", invTransfer.TransferDate.ToShortDateString()));
				parameters.Add(new ReportParameter("DeliveryDate", invTransfer.DeliveryDate.ToShortDateString()));
				parameters.Add(new ReportParameter("DeliveryInstructions", invTransfer.DeliveryInstructions));
				parameters.Add(new ReportParameter("InvoiceNumber", invTransfer.InvoiceNumber));
				parameters.Add(new ReportParameter("OrderId", (invTransfer.TransferType == TransferType.SalesOrder
					? invTransfer.PONumber
					: invTransfer.OrderId.ToString())));

				parameters.Add(new ReportParameter("Address1", invTransfer.Address1));
				parameters.Add(new ReportParameter("Address2", invTransfer.Address2));
				parameters.Add(new ReportParameter("Address3", invTransfer.Address3));
				parameters.Add(new ReportParameter("CompanyName", Security.CompanyName));

				parameters.Add(new ReportParameter("WarehouseAddress1", invTransfer.WarehouseAddress1));
				parameters.Add(new ReportParameter("WarehouseAddress2", invTransfer.WarehouseAddress2));
				parameters.Add(new ReportParameter("WarehouseAddress3", invTransfer.WarehouseAddress3));

				parameters.Add(new ReportParameter("CheckNumber", invTransfer.CheckNumber));

				var customerNumberParameter = new ReportParameter("CustomerNumber");

				// Supplier-facing types print a customer number; every other type gets an empty
				// value.
				if (invTransfer.TransferType == TransferType.PurchaseOrder || invTransfer.TransferType == TransferType.PurchaseReturn || invTransfer.TransferType == TransferType.BranchTransferInSupplier)
				{
					if (invTransfer.SupplierAccountId.HasValue)
					{
						// Single throws unless exactly one supplier account has the selected id.
						// With no account selected, the supplier's own customer number is used.
						var account = invTransfer.SupplierAccounts.Single(a => a.Id == invTransfer.SupplierAccountId.Value);

						customerNumberParameter.Values.Add(account.AccountNumber);
					}
					else
						customerNumberParameter.Values.Add(invTransfer.Supplier.CustomerNumber);
				}
				else
					customerNumberParameter.Values.Add(string.Empty);

				parameters.Add(customerNumberParameter);
			}

			return parameters;
		}

		/// <summary>
		/// Sets the data source to use for the report.
		/// </summary>
		/// <param name="dataSource">The data source.</param>
		protected override void SetReportDataSource(object dataSource)
		{
			// This binding source is the value of the report's registered data source, so the line
			// items reach the report through it.
			this.WarehouseInvTransferSheetLineItemBindingSource.DataSource = dataSource;
		}

		#endregion

		/// <summary>
		/// Purchase and sales types show the destination, delivery and check/invoice fields.
		/// Warehouse transfers and write-offs show only the destination, and other types keep the
		/// hidden defaults.
		/// </summary>
		private void SetFieldVisibility()
		{
			if (invTransferType == TransferType.PurchaseReturn || invTransferType == TransferType.BranchTransferInSupplier || invTransferType == TransferType.PurchaseOrder)
			{
				destinationLabel = "Supplier:";
				destinationHidden = false;
				deliveryHidden = false;
				checkOrInvoiceNumberHidden = false;
			}
			else if (invTransferType == TransferType.SalesReturn || invTransferType == TransferType.BORLIssue || invTransferType == TransferType.SalesOrder)
			{
				destinationLabel = "Account:";
				destinationHidden = false;
				deliveryHidden = false;
				checkOrInvoiceNumberHidden = false;
			}
			else if (invTransferType == TransferType.WarehouseTransfer)
			{
				destinationLabel = "To Warehouse:";
				destinationHidden = false;
			}
			else if (invTransferType == TransferType.WriteOff)
			{
				destinationLabel = "GL Code:";
				destinationHidden = false;
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the designer container on explicit disposal, then lets the base form release
		/// its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion IDisposable Members

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseInvTransferPrintForm));
			this.WarehouseInvTransferSheetLineItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WarehouseInvTransferSheetLineItemBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Size = new System.Drawing.Size(784, 25);
			// 
			// fillPanel
			// 
			this.fillPanel.Location = new System.Drawing.Point(0, 25);
			this.fillPanel.Size = new System.Drawing.Size(784, 537);
			// 
			// reportGrid
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.reportGrid.DisplayLayout.Appearance = appearance1;
			this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
			appearance3.BackColor = System.Drawing.SystemColors.Highlight;
			appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
			this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
			appearance5.BorderColor = System.Drawing.Color.Silver;
			appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
			this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.reportGrid.DisplayLayout.Override.CellPadding = 0;
			appearance6.BackColor = System.Drawing.SystemColors.Control;
			appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
			appearance7.TextHAlignAsString = "Left";
			this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
			this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
			this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
			this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.reportGrid.Size = new System.Drawing.Size(784, 537);
			// 
			// reportViewer
			// 
			reportDataSource1.Name = "Cytatra_VendSys_UserInterface_WarehouseInvTransferSheetLineItem";
			reportDataSource1.Value = this.WarehouseInvTransferSheetLineItemBindingSource;
			this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
			this.reportViewer.LocalReport.EnableExternalImages = true;
			this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.UserInterface.rdlc.WarehouseInvTransfer.rdlc";
			this.reportViewer.Size = new System.Drawing.Size(784, 537);
			// 
			// WarehouseInvTransferSheetLineItemBindingSource
			// 
			this.WarehouseInvTransferSheetLineItemBindingSource.DataMember = "WarehouseInvTransferSheetLineItem";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Home.jpg");
			// 
			// WarehouseInvTransferPrintForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(784, 562);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = false;
			this.Name = "WarehouseInvTransferPrintForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Print Preview";
			this.Load += new System.EventHandler(this.WarehouseInvTransferPrintForm_Load);
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WarehouseInvTransferSheetLineItemBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion Windows Form Designer generated code
	}
}
