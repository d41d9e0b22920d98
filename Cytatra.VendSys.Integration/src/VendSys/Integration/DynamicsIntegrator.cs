/*
 * Exports vendor-system transactions into Dynamics GP through eConnect, and checks that customer
 * and vendor IDs exist there. DoExport walks the export's transaction table and skips rows already
 * marked complete. Each remaining row goes, by export type, to a sales, purchase or commission
 * builder. The builder fills eConnect document objects from the export's data tables and hands
 * them to EntryPoint. EntryPoint serializes the document and posts it with the connection string
 * from the lazily fetched setup model, then turns the outcome into ReturnValue entries that
 * DoExport gathers, logs per row and reports as progress.
 */
using Microsoft.Dynamics.GP.eConnect;
using Microsoft.Dynamics.GP.eConnect.Serialization;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Integration;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Cytatra.VendSys.Integration
{
	public class DynamicsIntegrator : IIntegrator
	{
		/// <summary>
		/// Fixed codes for the item, tax detail, tax schedule, unit of measure and price level used
		/// in sales documents. A blank Item becomes OCS_ITEM_NUMBER, and a row whose item equals
		/// OCS_TAX_NUMBER supplies the tax total instead of a line.
		/// </summary>
		private const string OCS_ITEM_NUMBER = "VENDSYSOCS";
		private const string OCS_TAX_NUMBER = "VENDSYSTAX";
		private const string OCS_TAX_DETAIL_ID = "VENDSYSTAX";
		private const string OCS_TAX_SCHEDULE = "VENDSYSTAXSCHED";
		private const string OCS_UOFM = "EACH";
		private const string OCS_PRICE_LEVEL = "RETAIL";
		/// <summary>
		/// Passed to MathHelper.Round for unit costs, prices, tax amounts and totals.
		/// </summary>
		private const int DECIMAL_PLACES = 2;

		private bool showExceptions;
		/// <summary>
		/// Created on the first EntryPoint call and reused for later posts; QueryeConnectRecord
		/// builds its own instance instead.
		/// </summary>
		private eConnectMethods ecm = null;
		/// <summary>
		/// Backing field for Setup; it is null until first read and then cached for the
		/// integrator's lifetime.
		/// </summary>
		private DynamicsSetupModel setupModel;

		/// <summary>
		/// Gets the name of the integrator.
		/// </summary>
		/// <value>The name of the integrator.</value>
		public string Name { get { return "Microsoft Dynamics"; } }

		/// <summary>
		/// Gets or sets a value indicating whether to show exceptions in the user interface.
		/// </summary>
		/// <value><c>true</c> if exceptions will be shown in the interface; otherwise, <c>false</c>.</value>
		public bool ShowExceptions
		{
			get { return showExceptions; }
			set { showExceptions = value; }
		}

		/// <summary>
		/// Both validation capabilities report true because ValidateAccount and ValidateVendor
		/// query eConnect directly.
		/// </summary>
		public bool CanValidateAccounts
		{
			get { return true; }
		}

		public bool CanValidateVendors
		{
			get { return true; }
		}

		/// <summary>
		/// Gets the Dynamics setup object.
		/// </summary>
		/// <value>The Dynamics setup object.</value>
		private DynamicsSetupModel Setup
		{
			get
			{
				// Fetches the setup from the web service proxy only once. Later reads, including
				// every ConnectionString access, reuse the cached model.
				if (setupModel == null)
				{
					setupModel = ClientProxy.Instance.GetDynamicsSetup();
				}

				return setupModel;
			}
		}

		/// <summary>
		/// Gets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		private string ConnectionString
		{
			// Read on each requester and entry-point call, so the first of these triggers the
			// setup fetch.
			get { return Setup.eConnectConnectionString; }
		}

		public bool ValidateAccount(string customerID, out string errorMessage)
		{
			// Customer IDs are checked as the eConnect Customer document type; QueryeConnectRecord
			// reports both absence and errors through errorMessage.
			return QueryeConnectRecord("Customer", customerID, out errorMessage);
		}

		public bool ValidateVendor(string vendorID, out string errorMessage)
		{
			return QueryeConnectRecord("Vendor", vendorID, out errorMessage);
		}

		public bool ValidateData(int id, IExport export)
		{
			// No pre-export data check is made here; every record passes.
			return true;
		}

		/// <summary>
		/// Executes the export.
		/// </summary>
		/// <param name="export">The export.</param>
		/// <returns>true if the export succeeded, otherwise false</returns>
		public IntegrationResult DoExport(IExport export)
		{
			// Declared outside the try so the catch can tag its failure with the last record
			// reached. It stays 0 if the failure happens before any row is read.
			int recordId = 0;

			try
			{
				// The overall result starts as success and becomes false once any row's return
				// value fails. It collects the return values of every exported row.
				IntegrationResult result = new IntegrationResult(true);

				int count = export.TransactionTable.Rows.Count;
				for (int i = 0; i < count; i++)
				{
					DataRow dr = export.TransactionTable.Rows[i];

					// Rows already Complete are skipped, so running the same export again only
					// resends rows that are not complete.
					ExportStatus exportStatus = (ExportStatus)dr["ExportStatusId"];
					recordId = (int)dr["Id"];

					if (exportStatus != ExportStatus.Complete)
					{
						//Run export for each row
						List<ReturnValue> output = DoSingleExport(export, dr);

						// Tracks only this row, so its log can be named and filled on its own.
						// Example: record 12 whose single return value failed gets
						// 12-result-Error.log with one line, and earlier rows' values stay out of
						// it.
						IntegrationResult rowResult = new IntegrationResult(true);
						foreach (ReturnValue rv in output)
						{
							if (!rv.Succeeded)
							{
								result.Succeeded = false;
								rowResult.Succeeded = false;
							}

							result.ReturnValues.Add(rv);
							rowResult.ReturnValues.Add(rv);
						}

						// The file name and contents use this row's own result only.
						string logfile = GetLogFilename(string.Format("{0}-result-{1}", recordId, rowResult.Succeeded ? "Success" : "Error"));
						// LogResult appends, so a rerun of the same record with the same outcome
						// adds lines to the existing file instead of replacing it.
						LogResult(rowResult, logfile);

						// Event handler just triggers the UI updated based off export status
						if (OnExportProgressChanged != null)
						{
							// Progress passes the zero-based row index and the total row count,
							// skipped rows included. Only rows actually exported raise the event.
							OnExportProgressChanged(new ExportProgressEventArgs(i, count,
								(string)dr[export.DescriptionColumn], output));
						}
					}
				}

				return result;
			}
			catch (Exception ex)
			{
				// Any exception escaping a row ends the loop, and the remaining rows are not
				// exported. With ShowExceptions off, the dialog result stays None, so no retry is
				// offered.
				DialogResult dialogResult = DialogResult.None;
				if (ShowExceptions)
				{
					dialogResult = IntegratorErrorForm.Display(ex);
				}

				if (dialogResult == DialogResult.Retry)
				{
					// Retry returns a failed result built with the two-argument constructor and no
					// return values.
					return new IntegrationResult(false, true);
				}

				// The single failure entry takes Source, Destination and TransferType from the
				// first row of the first data table, as every ReturnValue built in this class
				// does.
				DataRow drFirstRow = export.Data.Tables[0].Rows[0];

				return new IntegrationResult(false)
				{
					ReturnValues =
				{
					new ReturnValue(recordId, false, ex.Message, (string)drFirstRow["Source"],
						(string)drFirstRow["Destination"], (string)drFirstRow["TransferType"])
				}
				};
			}
		}

		public event ExportProgressEventHandler OnExportProgressChanged;

		private List<ReturnValue> DoSingleExport(IExport export, DataRow drRecord)
		{
			// Rejection and CreditNote go to the sales builder, Dispatched and LandedCost to the
			// purchase builder, and Commission to the commission builder. Any other type throws,
			// which DoExport's catch turns into a failed result.
			switch (export.ExportType)
			{
				case ExportType.Rejection:
				case ExportType.CreditNote:
					return DoSalesExport(export, drRecord);

				case ExportType.Dispatched:
				case ExportType.LandedCost:
					return DoPurchaseExport(export, drRecord);

				case ExportType.Commission:
					return DoCommissionExport(export, drRecord);
			}

			throw new NotImplementedException(string.Format("Export type \"{0}\" is not supported",
				export.ExportType));
		}

		/// <summary>
		/// Queries the eConnect record to make sure it exists.
		/// </summary>
		/// <param name="docType">The doc type.</param>
		/// <param name="recordId">The record id.</param>
		/// <param name="errorMessage">The error message.</param>
		/// <returns>true if the record exists, otherwise false.</returns>
		private bool QueryeConnectRecord(string docType, string recordId, out string errorMessage)
		{
			try
			{
				// The record counts as existing when the requester returns a document holding a
				// record of that type; any exception, whatever its cause, is reported as a validation failure carrying
				// its message.
				eConnectType econnectRequest = new eConnectType();
				RQeConnectOutType requestType = new RQeConnectOutType();
				eConnectOut request = new eConnectOut();

				// Both index range ends are set to the same ID, so the request covers just that
				// one record; the numeric flags are passed as they stand.
				request.ACTION = 1;
				request.DOCTYPE = docType;
				request.OUTPUTTYPE = 2;
				request.INDEX1FROM = recordId;
				request.INDEX1TO = recordId;
				request.FORLIST = 1;
				requestType.eConnectOut = request;
				RQeConnectOutType[] outTypes = new[] { requestType };
				econnectRequest.RQeConnectOutType = outTypes;

				// The request is serialized to a stream and reloaded into an XmlDocument, which
				// yields the outer XML string that eConnect_Requester takes.
				MemoryStream stream = new MemoryStream();
				XmlSerializer XmlSer = new XmlSerializer(econnectRequest.GetType());
				XmlSer.Serialize(stream, econnectRequest);
				stream.Position = 0;

				XmlTextReader reader = new XmlTextReader(stream);
				XmlDocument XmlDoc = new XmlDocument();
				XmlDoc.Load(reader);
				eConnectMethods eConnectMethods = new eConnectMethods();
				string response = eConnectMethods.eConnect_Requester(ConnectionString,
					EnumTypes.ConnectionStringType.SqlClient, XmlDoc.OuterXml);
				XmlDocument responseDoc = new XmlDocument();
				responseDoc.LoadXml(response);
				// Existence is judged by whether the response holds at least one element named
				// after the document type, e.g. a Customer element for ValidateAccount.
				if (responseDoc.GetElementsByTagName(docType).Count == 0)
				{
					errorMessage = string.Format("{0} {1} was not found.", docType, recordId);
					return false;
				}
				errorMessage = string.Empty;
				return true;
			}
			catch (Exception ex)
			{
				errorMessage = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// EntryPoint uses this to produce the XML string it posts. The StringWriter writes into
		/// the builder, which is read after the writer is closed.
		/// </summary>
		private string Serialize(eConnectType ec)
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			StringWriter writer = new System.IO.StringWriter(builder);
			XmlSerializer valueXmlSerializer = new XmlSerializer(typeof(eConnectType));
			valueXmlSerializer.Serialize(writer, ec);
			writer.Close();
			return builder.ToString();
		}

		/// <summary>
		/// Perfoms the purchase order export.
		/// </summary>
		private List<ReturnValue> DoPurchaseExport(IExport export, DataRow drRecord)
		{
			taPopEnterMatchInvHdr taPopEnterHdr = new taPopEnterMatchInvHdr();

			string vendor = drRecord["AccountNumber"].ToString();
			string reference = drRecord["RefNumber"].ToString();
			int id = drRecord.Field<int>("Id");

			// The batch number is built from today's date in the current culture's short format,
			// so all purchase exports made on the same day share one batch.
			taPopEnterHdr.BACHNUMB = $"VP-{DateTime.Today.ToShortDateString()}";
			// IDs are cut to fixed maxima: 20 characters for the vendor document number, 17 for
			// the receipt number and 15 for the vendor ID. For example, a 25-character reference
			// keeps its first 20 characters in VNDDOCNM and its first 17 in POPRCTNM.
			taPopEnterHdr.VNDDOCNM = reference.Length > 20 ? reference.Substring(0, 20) : reference;
			taPopEnterHdr.POPRCTNM = reference.Length > 17 ? reference.Substring(0, 17) : reference;
			taPopEnterHdr.VENDORID = vendor.Length > 15 ? vendor.Substring(0, 15) : vendor;
			taPopEnterHdr.receiptdate = ((DateTime)drRecord["InvoiceDate"]).ToShortDateString();

			decimal subTotal = 0m;
			decimal taxTotal = 0m;

			// One invoice line is made per row of the second data table. The header SUBTOTAL and
			// TAXAMNT are the sums of the same rows' Amount and Tax, so they equal the totals of
			// the lines' EXTDCOST and TAXAMNT.
			taPopEnterMatchInvLine_ItemsTaPopEnterMatchInvLine[] lines =
				new taPopEnterMatchInvLine_ItemsTaPopEnterMatchInvLine[export.Data.Tables[1].Rows.Count];

			for (int i = 0; i < lines.Length; i++)
			{
				DataRow dr = export.Data.Tables[1].Rows[i];

				subTotal += dr.Field<decimal>("Amount");
				taxTotal += dr.Field<decimal>("Tax");

				lines[i] = new taPopEnterMatchInvLine_ItemsTaPopEnterMatchInvLine();
				lines[i].POPRCTNM = reference.Length > 17 ? reference.Substring(0, 17) : reference;
				lines[i].VENDORID = vendor.Length > 15 ? vendor.Substring(0, 15) : vendor;
				lines[i].ITEMNMBR = dr.Field<string>("Item");
				lines[i].VNDITDSC = dr.Field<string>("Description");
				lines[i].QTYINVCD = dr.Field<int>("Qty");

				// Unit cost is the line amount divided by quantity and then passed through
				// MathHelper.Round, while EXTDCOST keeps the amount as is. For example, Amount
				// 10.00 over Qty 3 is 3.333…, which is rounded, and EXTDCOST stays 10.00.
				decimal unitCost = dr.Field<decimal>("Amount") / dr.Field<int>("Qty");
				lines[i].UNITCOST = MathHelper.Round(unitCost, DECIMAL_PLACES);
				lines[i].EXTDCOST = dr.Field<decimal>("Amount");
				lines[i].TAXAMNT = dr.Field<decimal>("Tax");
			}

			taPopEnterHdr.SUBTOTAL = subTotal;
			taPopEnterHdr.TAXAMNT = taxTotal;

			POPEnterMatchInvoiceType header = new POPEnterMatchInvoiceType();
			header.taPopEnterMatchInvHdr = taPopEnterHdr;
			header.taPopEnterMatchInvLine_Items = lines;

			//Distributions
			if (export.Data.Tables.Count > 2 && export.Data.Tables[2].Rows.Count > 0)
			{
				// Distributions come from an optional, non-empty third table. When present,
				// CREATEDIST is set to 0 and each row becomes a distribution carrying the header's
				// truncated vendor and receipt numbers; without it, CREATEDIST keeps its default.
				DataTable dt = export.Data.Tables[2];

				taPopEnterHdr.CREATEDIST = 0;

				taPopDistribution_ItemsTaPopDistribution[] distributions =
					new taPopDistribution_ItemsTaPopDistribution[dt.Rows.Count];

				for (int i = 0; i < dt.Rows.Count; i++)
				{
					DataRow dr = dt.Rows[i];

					distributions[i] = new taPopDistribution_ItemsTaPopDistribution();
					var line = distributions[i];
					line.POPTYPE = 2;
					line.VENDORID = vendor.Length > 15 ? vendor.Substring(0, 15) : vendor;
					line.POPRCTNM = reference.Length > 17 ? reference.Substring(0, 17) : reference;
					line.ACTNUMST = dr.Field<string>("AccountNumber");
					line.CRDTAMNT = dr.Field<decimal>("CreditAmount");
					line.DEBITAMT = dr.Field<decimal>("DebitAmount");
					line.DistRef = dr.Field<string>("Reference");
					// DistType is read as int and narrowed to Int16.
					line.DISTTYPE = (System.Int16)(dr.Field<int>("DistType"));

				}
				header.taPopDistribution_Items = distributions;
			}

			//Serialize to XML
			eConnectType request = new eConnectType();
			request.POPEnterMatchInvoiceType = new POPEnterMatchInvoiceType[] { header };

			// The document is written to <id>.log before posting, overwriting any earlier file for
			// the same record, so the XML last sent can be inspected even when posting fails.
			WriteEConnectXml(request, id);
			return EntryPoint(id, request, export);
		}

		private void LogResult(IntegrationResult result, string filename)
		{
			// Writes one line per return value. Any exception is swallowed, so logging cannot fail
			// an export.
			try
			{
				List<string> lines = new List<string>();
				foreach (var r in result.ReturnValues)
				{
					lines.Add($"Record ID:{r.RecordId} Success:{(r.Succeeded ? "Yes" : "No")} Error:{r.ErrorMessage}");
				}

				File.AppendAllLines(filename, lines);
			}
			catch (Exception)
			{
			}
		}

		private void WriteEConnectXml(eConnectType ec, int id)
		{
			// Serialization and file errors are swallowed, so a missing XML copy does not stop the
			// post that follows.
			try
			{
				XmlSerializer ser = new XmlSerializer(typeof(eConnectType));
				using (FileStream fs = new FileStream(GetLogFilename(id.ToString()), FileMode.Create, FileAccess.Write))
				{
					ser.Serialize(fs, ec);
				}
			}
			catch (Exception)
			{	
			}
		}

		private string GetLogFilename(string prefix)
		{
			// The folder under local application data is created on first use. All result logs and
			// XML copies share it, each named by its prefix plus .log.
			string dir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "VendSys", "eConnect");
			if(!System.IO.Directory.Exists(dir))
				System.IO.Directory.CreateDirectory(dir);

			return Path.Combine(dir, prefix + ".log");
		}

		/// <summary>
		/// Perfoms the sales export.
		/// </summary>
		private List<ReturnValue> DoSalesExport(IExport export, DataRow drRecord)
		{
			taSopHdrIvcInsert taSopHdr = new taSopHdrIvcInsert();

			string customerId = drRecord["AccountNumber"].ToString();
			string reference = drRecord["RefNumber"].ToString();
			int id = drRecord.Field<int>("Id");
			DateTime invoiceDate = drRecord.Field<DateTime>("InvoiceDate");

			// By default, Rejection gets one SOP type and document ID, and CreditNote gets the
			// other. Optional DocID and SopType columns on the transaction row override these
			// defaults.
			taSopHdr.SOPTYPE = (Int16)(export.ExportType == ExportType.Rejection ? 3 : 4);
			taSopHdr.DOCID = export.ExportType == ExportType.Rejection ? "VENDSYSINV" : "VENDSYSRTN";

			if (drRecord.Table.Columns.Contains("DocID"))
			{
				taSopHdr.DOCID = drRecord["DocID"].ToString();
			}

			if (drRecord.Table.Columns.Contains("SopType"))
			{
				taSopHdr.SOPTYPE = Convert.ToInt16(drRecord["SopType"]);
			}

			// The SOP number is cut to 21 characters and the customer ID to 20. The same cut
			// values are repeated on lines, the tax line and distributions, so they match the
			// header.
			taSopHdr.SOPNUMBE = reference.Length > 21 ? reference.Substring(0, 21) : reference;
			taSopHdr.BACHNUMB = drRecord["BatchNumber"].ToString();
			taSopHdr.CUSTNMBR = customerId.Length > 20 ? customerId.Substring(0, 20) : customerId;
			taSopHdr.DOCDATE = invoiceDate.ToShortDateString();

			// Comment1 is optional both as a column and as a value. The optional fields below
			// expect their columns to exist and only skip DBNull values.
			if (drRecord.Table.Columns.Contains("Comment1") &&
				!drRecord.IsNull("Comment1"))
			{
				taSopHdr.COMMENT_1 = drRecord["Comment1"].ToString();
			}

			if (!drRecord.IsNull("CommentId"))
			{
				taSopHdr.COMMNTID = drRecord["CommentId"].ToString();
			}

			if (!drRecord.IsNull("TerritoryId"))
			{
				taSopHdr.SALSTERR = drRecord["TerritoryId"].ToString();
			}

			if (!drRecord.IsNull("SalesPersonId"))
			{
				taSopHdr.SLPRSNID = drRecord["SalesPersonId"].ToString();
			}

			if (!drRecord.IsNull("PONumber"))
			{
				taSopHdr.CSTPONBR = drRecord["PONumber"].ToString();
			}

			decimal subtotal = 0m;
			decimal taxableSubtotal = 0m;
			decimal taxTotal = 0m;
			List<taSopLineIvcInsert_ItemsTaSopLineIvcInsert> lines =
				new List<taSopLineIvcInsert_ItemsTaSopLineIvcInsert>();

			// Rows with zero quantity are ignored entirely, so the unit-price division below never
			// runs with a zero divisor.
			for (int i = 0; i < export.Data.Tables[1].Rows.Count; i++)
			{
				DataRow dr = export.Data.Tables[1].Rows[i];

				if (dr.Field<int>("Qty") != 0)
				{
					string itemNumber = dr.Field<string>("Item");
					if (string.IsNullOrEmpty(itemNumber))
					{
						itemNumber = OCS_ITEM_NUMBER;
					}

					// Ordinary lines add their Amount to the subtotal, and to the taxable subtotal
					// only when their Tax is positive. A VENDSYSTAX row adds no line and instead
					// sets taxTotal to its Amount; if there are several, the last one wins.
					// Example: lines of 100 (tax 8) and 50 (tax 0) plus a tax row of 8 give
					// subtotal 150, taxable 100 and tax 8.
					if (itemNumber != OCS_TAX_NUMBER)
					{
						subtotal += dr.Field<decimal>("Amount");

						if (dr.Field<decimal>("Tax") > 0m)
						{
							taxableSubtotal += dr.Field<decimal>("Amount");
						}

						taSopLineIvcInsert_ItemsTaSopLineIvcInsert line = new taSopLineIvcInsert_ItemsTaSopLineIvcInsert();
						// The line sequence is the source row index plus one, so skipped
						// zero-quantity or tax rows leave gaps. For example, rows 0 and 2 become
						// sequences 1 and 3.
						line.LNITMSEQ = i + 1;
						line.SOPTYPE = taSopHdr.SOPTYPE;
						line.SOPNUMBE = taSopHdr.SOPNUMBE;
						line.CUSTNMBR = customerId.Length > 20 ? customerId.Substring(0, 20) : customerId;
						line.DOCID = taSopHdr.DOCID;
						line.DOCDATE = taSopHdr.DOCDATE;
						line.ITEMNMBR = itemNumber;
						line.ITEMDESC = dr.Field<string>("Description");
						line.QUANTITY = dr.Field<int>("Qty");

						// Credit notes also report the full quantity as returned.
						if (export.ExportType == ExportType.CreditNote)
						{
							line.QTYRTRND = line.QUANTITY;
						}

						line.XTNDPRCE = MathHelper.Round(dr.Field<decimal>("Amount"), DECIMAL_PLACES);
						line.UNITPRCE = MathHelper.Round(dr.Field<decimal>("Amount") / dr.Field<int>("Qty"), DECIMAL_PLACES);

						line.TAXAMNT = MathHelper.Round(dr.Field<decimal>("Tax"), DECIMAL_PLACES);

						line.UOFM = OCS_UOFM;
						line.PRCLEVEL = OCS_PRICE_LEVEL;

						lines.Add(line);
					}
					else if (itemNumber == OCS_TAX_NUMBER)
					{
						taxTotal = dr.Field<decimal>("Amount");
					}
				}
			}

			//Always need a tax number
			List<taSopLineIvcTaxInsert_ItemsTaSopLineIvcTaxInsert> taxLines =
				new List<taSopLineIvcTaxInsert_ItemsTaSopLineIvcTaxInsert>();

			// This single tax line is sent even when taxTotal is 0. It carries the tax total, the
			// whole subtotal and the taxable subtotal, each rounded.
			taSopLineIvcTaxInsert_ItemsTaSopLineIvcTaxInsert tax = new taSopLineIvcTaxInsert_ItemsTaSopLineIvcTaxInsert
			{
				TAXDTLID = OCS_TAX_DETAIL_ID,
				STAXAMNT = MathHelper.Round(taxTotal, DECIMAL_PLACES),
				SALESAMT = MathHelper.Round(subtotal, DECIMAL_PLACES),
				TDTTXSLS = MathHelper.Round(taxableSubtotal, DECIMAL_PLACES),
				TDTTXSLSSpecified = true
			};
			tax.FRTTXAMT = 0m;
			tax.MSCTXAMT = 0m;
			tax.SOPTYPE = taSopHdr.SOPTYPE;
			tax.SOPNUMBE = taSopHdr.SOPNUMBE;
			tax.CUSTNMBR = customerId.Length > 20 ? customerId.Substring(0, 20) : customerId;

			taxLines.Add(tax);

			// The header's SUBTOTAL and TAXAMNT are set from the same figures as the tax line's
			// SALESAMT and STAXAMNT, so the two agree.
			taSopHdr.USINGHEADERLEVELTAXES = 1;
			taSopHdr.SUBTOTAL = MathHelper.Round(subtotal, DECIMAL_PLACES);
			taSopHdr.TAXAMNT = MathHelper.Round(taxTotal, DECIMAL_PLACES);
			taSopHdr.TAXSCHID = OCS_TAX_SCHEDULE;

			taSopHdr.FRTTXAMT = 0m;
			taSopHdr.MSCTXAMT = 0m;

			// The document total is summed before rounding. For example, subtotal 150 and tax 8
			// give DOCAMNT 158, with freight and miscellaneous tax fixed at 0.
			decimal docTotal = subtotal + taxTotal;
			taSopHdr.DOCAMNT = MathHelper.Round(docTotal, DECIMAL_PLACES);

			SOPTransactionType record = new SOPTransactionType();
			record.taSopHdrIvcInsert = taSopHdr;
			record.taSopLineIvcInsert_Items = lines.ToArray();
			record.taSopLineIvcTaxInsert_Items = taxLines.ToArray();

			//Distributions
			if (export.Data.Tables.Count > 2 && export.Data.Tables[2].Rows.Count > 0)
			{
				DataTable dt = export.Data.Tables[2];

				// As in the purchase export, a non-empty third table sets CREATEDIST to 0 and
				// supplies the distributions.
				taSopHdr.CREATEDIST = 0;

				taSopDistribution_ItemsTaSopDistribution[] distributions =
					new taSopDistribution_ItemsTaSopDistribution[dt.Rows.Count];

				for (int i = 0; i < dt.Rows.Count; i++)
				{
					DataRow dr = dt.Rows[i];

					distributions[i] = new taSopDistribution_ItemsTaSopDistribution();
					var line = distributions[i];
					// The distribution type follows the header, including a SopType column override.
					line.SOPTYPE = taSopHdr.SOPTYPE;
					line.CUSTNMBR = customerId.Length > 20 ? customerId.Substring(0, 20) : customerId;
					line.SOPNUMBE = reference.Length > 21 ? reference.Substring(0, 21) : reference;
					line.ACTNUMST = dr.Field<string>("AccountNumber");
					line.CRDTAMNT = dr.Field<decimal>("CreditAmount");
					line.DEBITAMT = dr.Field<decimal>("DebitAmount");
					line.DistRef = dr.Field<string>("Reference");
					line.DISTTYPE = (System.Int16)(dr.Field<int>("DistType"));
				}
				record.taSopDistribution_Items = distributions;
			}

			//Serialize to XML
			eConnectType request = new eConnectType();
			request.SOPTransactionType = new SOPTransactionType[] { record };

			WriteEConnectXml(request, id);

			return EntryPoint(id, request, export);
		}

		/// <summary>
		/// Performs the commission export.
		/// </summary>
		/// <param name="export">The export.</param>
		/// <param name="drRecord">The dr record.</param>
		/// <returns></returns>
		private List<ReturnValue> DoCommissionExport(IExport export, DataRow drRecord)
		{
			taPMTransactionInsert taPM = new taPMTransactionInsert();

			// RefNumber becomes the voucher number (17 characters) and the record Id becomes the
			// document number (20 characters). The batch comes from the export's BatchNumber (15
			// characters), and the document date comes from export.Date rather than from the row.
			string batchNumber = drRecord["RefNumber"].ToString();
			string vendorId = drRecord["BillingAccountNumber"].ToString();
			string docNumber = drRecord["Id"].ToString();
			int id = drRecord.Field<int>("Id");

			taPM.BACHNUMB = export.BatchNumber.Length > 15 ? export.BatchNumber.Substring(0, 15) : export.BatchNumber;
			taPM.VCHNUMWK = batchNumber.Length > 17 ? batchNumber.Substring(0, 17) : batchNumber;
			taPM.VENDORID = vendorId.Length > 15 ? vendorId.Substring(0, 15) : vendorId;
			taPM.DOCNUMBR = docNumber.Length > 20 ? docNumber.Substring(0, 20) : docNumber;
			taPM.DOCTYPE = 1;
			taPM.DOCDATE = export.Date.ToShortDateString();

			decimal docAmount = 0m;

			// The amount is the sum of Commission over the child rows of the
			// Commission_CommissionDetail relation, so the data set must define that relation; no
			// child rows give 0. DOCAMNT, PRCHAMNT and CHRGAMNT all receive this total.
			foreach (DataRow dr in drRecord.GetChildRows("Commission_CommissionDetail"))
			{
				docAmount += Convert.ToDecimal(dr["Commission"]);
			}
			taPM.DOCAMNT = docAmount;
			taPM.PRCHAMNT = docAmount;
			taPM.CHRGAMNT = docAmount;

			PMTransactionType record = new PMTransactionType();
			record.taPMTransactionInsert = taPM;

			eConnectType request = new eConnectType();
			request.PMTransactionType = new PMTransactionType[] { record };

			// Unlike the sales and purchase paths, no XML copy is written before posting.
			return EntryPoint(id, request, export);
		}

		/// <summary>
		/// Executes the full xml string.
		/// </summary>
		/// <param name="recordId">The <see cref="IExport"/> id.</param>
		/// <param name="ec">The <see cref="eConnectType"/> containing the record information.</param>
		/// <param name="export">The <see cref="IExport"/> call.</param>
		/// <returns>The return value of the call.</returns>
		private List<ReturnValue> EntryPoint(int recordId, eConnectType ec, IExport export)
		{
			// Serialization and reading the first data row happen outside the try, so a failure
			// there propagates to DoExport's catch and ends the export. Only failures during
			// posting are caught here.
			string entryPointXml = Serialize(ec);
			DataRow drFirstRow = export.Data.Tables[0].Rows[0];

			try
			{
				// A false return from eConnect is reported with the generic unknown-error text.
				if (EntryPoint(entryPointXml))
					return new List<ReturnValue>(new[] { new ReturnValue(recordId, true, Strings.Success,
						(string)drFirstRow["Source"], (string)drFirstRow["Destination"],
						(string)drFirstRow["TransferType"]) });
				else
					return new List<ReturnValue>(new[] { new ReturnValue(recordId, false, Strings.FailedUnknownError,
						(string)drFirstRow["Source"], (string)drFirstRow["Destination"],
						(string)drFirstRow["TransferType"]) });
			}
			catch (Exception ex)
			{
				string exMessage = ex.Message;
				// The inner exception's message is preferred, and newlines are stripped so the
				// message fits on one log line.
				if (ex.InnerException != null)
				{
					exMessage = ex.InnerException.Message;
				}

				return new List<ReturnValue>(new[] { new ReturnValue(recordId, false,
					exMessage.Replace(Environment.NewLine, ""), (string)drFirstRow["Source"],
					(string)drFirstRow["Destination"],
					(string)drFirstRow["TransferType"]) });
			}
		}


		/// <summary>
		/// Performs the EntryPoint function.
		/// </summary>
		/// <param name="sXml">The Xml document.</param>
		/// <returns>true if the function succeeds, false otherwise.</returns>
		private bool EntryPoint(string sXml)
		{
			// Creates the shared eConnectMethods instance on first use. The post is sent with
			// schema validation set to None.
			if (ecm == null)
			{
				ecm = new eConnectMethods();
			}

			return ecm.eConnect_EntryPoint(ConnectionString, EnumTypes.ConnectionStringType.SqlClient,
				sXml, EnumTypes.SchemaValidationType.None, null);
		}
	}
}
