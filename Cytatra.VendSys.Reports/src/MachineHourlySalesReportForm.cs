/*
 * Charts one machine's hourly sales over a chosen date range. On load the form fills the region
 * list and sets the start date a week back. Picking a region loads its accounts, picking an
 * account loads its machines and selects the first, and a chosen machine marks the criteria valid
 * through SetCriteriaValid. LoadReport then fetches rows from the web service proxy for that
 * account, machine and date range, and either binds them to the column chart or clears it. The
 * chart's styling is fixed at construction, and a separate handler sets the message shown when the
 * chart rejects its bound data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Reports;

namespace Cytatra.VendSys.Reports
{
	public class MachineHourlySalesReportForm : BaseReportForm
	{
		/// <summary>
		/// Holds the rows from the most recent LoadReport. The reference is replaced on every run
		/// and is bound to the chart only when it holds at least one row.
		/// </summary>
		private List<MachineHourlySalesModel> data;

		private System.ComponentModel.IContainer components;
		private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
		private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
		private Cytatra.VendSys.UserControls.AssetComboBox cmbMachine;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblRegion;
		private System.Windows.Forms.Label lblMachine;
		private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
		private Infragistics.Win.UltraWinChart.UltraChart reportChart;

		public MachineHourlySalesReportForm()
		{
			this.InitializeComponent();
		}

		#region Form events

		private void MachineHourlySalesReportForm_Load(object sender, EventArgs e)
		{
			LoadRegions();

			// Only the start date is set; the end date keeps the editor's own default.
			dateRange.FromDate = DateTime.Today.AddDays(-7);

			this.reportChart.DataSource = null;
			// Blank at first so nothing is shown before the first report is run.
			this.reportChart.EmptyChartText = "";
		}

		private void LoadRegions()
		{
			try
			{
				// The wait cursor is reset in the finally block, so it returns to default whether
				// the load succeeds or throws. A failure here is only displayed and does not
				// change the criteria state.
				Cursor = Cursors.WaitCursor;
				
				cmbRegion.Load(false);
			}
			catch(Exception ex)
			{
				ErrorHandler.Display(new ApplicationException("Error loading regions", ex));
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void RefreshAccounts()
		{
			try
			{
				Cursor = Cursors.WaitCursor;				
				
				// Loads the accounts of whichever region is selected at this moment, so it must
				// run after cmbRegion's value has changed.
				cmbAccount.LoadFromRegion(cmbRegion.RegionId, false, true);
				// Enabling happens only after the load returns, so a throw leaves the combo's
				// Enabled state as it was.
				cmbAccount.Enabled = true;
			}
			catch(Exception ex)
			{
				ErrorHandler.Display(new ApplicationException("Error loading accounts", ex));
				SetCriteriaValid(false);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void RefreshAssets()
		{
			try
			{
				Cursor = Cursors.WaitCursor;			
					
				// Cleared before reloading so the old machine is not left selected against the new
				// account; SelectFirstRow then picks one, which fires cmbMachine_ValueChanged.
				cmbMachine.SelectedRow = null;
				cmbMachine.LoadFromRouteAccount(0, false, false, true, cmbAccount.AccountId, false, null);
				cmbMachine.Enabled = true;

				cmbMachine.SelectFirstRow();
			}
			catch(Exception ex)
			{
				ErrorHandler.Display(new ApplicationException("Error loading machines", ex));
				// A failed load leaves no usable machine, so the report is blocked until the
				// selection is made again.
				SetCriteriaValid(false);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Region, account and machine cascade: each change reloads the next list, and clearing one
		/// disables the next and invalidates the criteria.
		/// </summary>
		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			if(cmbRegion.SelectedItem != null)
				RefreshAccounts();
			else
			{
				cmbAccount.Value = null;
				cmbAccount.Enabled = false;

				SetCriteriaValid(false);
			}
		}

		private void cmbAccount_ValueChanged(object sender, EventArgs e)
		{
			if(cmbAccount.SelectedItem != null)
				RefreshAssets();
			else
			{
				cmbMachine.Value = null;
				cmbMachine.Enabled = false;

				SetCriteriaValid(false);
			}
		}
		#endregion

		private void topPanel_Paint(object sender, PaintEventArgs e)
		{

		}

		private void cmbMachine_ValueChanged(object sender, EventArgs e)
		{
			// Any non-null machine value, whatever its content, makes the criteria valid, and null
			// blocks the report.
			if(cmbMachine.Value != null)
				SetCriteriaValid(true);
			else
				SetCriteriaValid(false);
		}

		/// <summary>
		/// There is no try block here, so an exception from the proxy call goes up to the caller.
		/// The account and machine are read from the combos as they stand when the method runs.
		/// </summary>
		protected override void LoadReport()
		{
			// Only called once criteria are valid, which the combo handlers set only when a
			// machine is chosen. An empty list falls through to the no-data branch.
			this.data = Cytatra.VendSys.WebServiceProxy.ClientProxy.Instance.GetMachineHourlySalesReport(cmbAccount.AccountId, cmbMachine.AssetId, dateRange.FromDate, dateRange.ToDate);

			if(this.data.Count > 0)
			{
                // A non-empty list replaces whatever source the chart had, so the previous run's
                // columns are never mixed with the new ones.
                this.reportChart.DataSource = this.data;
                // Column 0 is hidden as a data series and used instead for the row labels, so it
                // must stay the first column of MachineHourlySalesModel; reordering its properties
                // would chart the wrong values.
                this.reportChart.Data.IncludeColumn(0, false);
				this.reportChart.Data.UseRowLabelsColumn = true;
				this.reportChart.Data.RowLabelsColumn = 0;

				// Reapplied after each bind with the same format set in InitializeComponent, so Y
				// labels show whole numbers.
				this.reportChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0>";
			}
			else
			{
				// Clearing the source removes the previous machine's columns, which would
				// otherwise stay on screen after an empty result.
				this.reportChart.DataSource = null;
				// Nothing sets this text back to blank, so after the first empty result it stays
				// in place for later runs. It shows only while the source is null.
				this.reportChart.EmptyChartText = "No data available";
			}
		}

		#region Chart events
		/// <summary>
		/// Shown when the chart rejects the bound data, styled separately from the empty-list text.
		/// </summary>
		private void reportChart_InvalidDataReceived(object sender, ChartDataInvalidEventArgs e)
		{
			// Text and style are written onto the event arguments, which is how the chart receives
			// the replacement message. Best-fit sizing is turned off so the fixed 12-point font is
			// kept.
			e.Text = "No sales data available";
			e.LabelStyle.FontColor = Color.Red;
			e.LabelStyle.Font = new Font("Arial", 12, FontStyle.Regular);
			e.LabelStyle.HorizontalAlign = StringAlignment.Center;
			e.LabelStyle.VerticalAlign = StringAlignment.Center;
			e.LabelStyle.FontSizeBestFit = false;
		}

		private void reportChart_ChartDrawItem(object sender, ChartDrawItemEventArgs e)
		{
		}
		#endregion

		#region Form generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is disposed only on an explicit dispose and only when one exists. Base
			// disposal runs in every case, last.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineHourlySalesReportForm));
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
			Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance columnChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance();
			Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance chartTextAppearance1 = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
			Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
			Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance1 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
			this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
			this.cmbMachine = new Cytatra.VendSys.UserControls.AssetComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblRegion = new System.Windows.Forms.Label();
			this.lblMachine = new System.Windows.Forms.Label();
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.reportChart = new Infragistics.Win.UltraWinChart.UltraChart();
			this.topPanel.SuspendLayout();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMachine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportChart)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.dateRange);
			this.topPanel.Controls.Add(this.cmbAccount);
			this.topPanel.Controls.Add(this.cmbMachine);
			this.topPanel.Controls.Add(this.label1);
			this.topPanel.Controls.Add(this.lblRegion);
			this.topPanel.Controls.Add(this.lblMachine);
			this.topPanel.Controls.Add(this.cmbRegion);
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.topPanel_Paint);
			this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.lblMachine, 0);
			this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.label1, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbMachine, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
			this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
			// 
			// fillPanel
			// 
			this.fillPanel.Controls.Add(this.reportChart);
			resources.ApplyResources(this.fillPanel, "fillPanel");
			this.fillPanel.Controls.SetChildIndex(this.reportViewer, 0);
			this.fillPanel.Controls.SetChildIndex(this.reportGrid, 0);
			this.fillPanel.Controls.SetChildIndex(this.reportChart, 0);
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
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance6.BorderColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
			resources.ApplyResources(appearance7, "appearance9");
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
			resources.ApplyResources(this.reportGrid, "reportGrid");
			// 
			// reportViewer
			// 
			this.reportViewer.ServerReport.BearerToken = null;
			resources.ApplyResources(this.reportViewer, "reportViewer");
			// 
			// dateRange
			// 
			this.dateRange.FromDateVisibility = true;
			resources.ApplyResources(this.dateRange, "dateRange");
			this.dateRange.Name = "dateRange";
			this.dateRange.PeriodId = null;
			this.dateRange.SuppressEvents = false;
			// 
			// cmbAccount
			// 
			appearance10.BackColor = System.Drawing.Color.White;
			this.cmbAccount.Appearance = appearance10;
			this.cmbAccount.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.cmbAccount, "cmbAccount");
			this.cmbAccount.IntValue = 0;
			this.cmbAccount.Item = null;
			this.cmbAccount.LoadOnDemand = false;
			this.cmbAccount.Name = "cmbAccount";
			this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
			// 
			// cmbMachine
			// 
			this.cmbMachine.DisplayMember = "Description";
			resources.ApplyResources(this.cmbMachine, "cmbMachine");
			this.cmbMachine.LoadOnDemand = false;
			this.cmbMachine.Name = "cmbMachine";
			this.cmbMachine.ValueMember = "Id";
			this.cmbMachine.ValueChanged += new System.EventHandler(this.cmbMachine_ValueChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// lblRegion
			// 
			resources.ApplyResources(this.lblRegion, "lblRegion");
			this.lblRegion.Name = "lblRegion";
			// 
			// lblMachine
			// 
			resources.ApplyResources(this.lblMachine, "lblMachine");
			this.lblMachine.Name = "lblMachine";
			// 
			// cmbRegion
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			this.cmbRegion.Appearance = appearance11;
			this.cmbRegion.BackColor = System.Drawing.Color.White;
			this.cmbRegion.IntValue = 0;
			this.cmbRegion.Item = null;
			this.cmbRegion.LoadOnDemand = false;
			resources.ApplyResources(this.cmbRegion, "cmbRegion");
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
			// 
			// reportChart
			// 
			this.reportChart.ChartType = ((Infragistics.UltraChart.Shared.Styles.ChartType)(16));
			this.reportChart.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
			paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
			paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
			this.reportChart.Axis.PE = paintElement1;
			this.reportChart.Axis.X.Extent = 25;
			this.reportChart.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
			this.reportChart.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
			this.reportChart.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.reportChart.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.reportChart.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.reportChart.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.reportChart.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
			this.reportChart.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
			this.reportChart.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.reportChart.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.reportChart.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.X.Labels.SeriesLabels.Visible = true;
			this.reportChart.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.X.Labels.Visible = true;
			this.reportChart.Axis.X.LineThickness = 1;
			this.reportChart.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
			this.reportChart.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.reportChart.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.reportChart.Axis.X.MajorGridLines.Visible = true;
			this.reportChart.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
			this.reportChart.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.reportChart.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.reportChart.Axis.X.MinorGridLines.Visible = false;
			this.reportChart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.reportChart.Axis.X.Visible = true;
			this.reportChart.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
			this.reportChart.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
			this.reportChart.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.reportChart.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.reportChart.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.reportChart.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.reportChart.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
			this.reportChart.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
			this.reportChart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.reportChart.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.reportChart.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.reportChart.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.X2.Labels.SeriesLabels.Visible = true;
			this.reportChart.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.X2.Labels.Visible = false;
			this.reportChart.Axis.X2.LineThickness = 1;
			this.reportChart.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
			this.reportChart.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.reportChart.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.reportChart.Axis.X2.MajorGridLines.Visible = true;
			this.reportChart.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
			this.reportChart.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.reportChart.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.reportChart.Axis.X2.MinorGridLines.Visible = false;
			this.reportChart.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.reportChart.Axis.X2.Visible = false;
			this.reportChart.Axis.Y.Extent = 30;
			this.reportChart.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.reportChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0>";
			this.reportChart.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.reportChart.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.reportChart.Axis.Y.Labels.SeriesLabels.FormatString = "";
			this.reportChart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.reportChart.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.reportChart.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.reportChart.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.Y.Labels.SeriesLabels.Visible = true;
			this.reportChart.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.Y.Labels.Visible = true;
			this.reportChart.Axis.Y.LineThickness = 1;
			this.reportChart.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
			this.reportChart.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.reportChart.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.reportChart.Axis.Y.MajorGridLines.Visible = true;
			this.reportChart.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
			this.reportChart.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.reportChart.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.reportChart.Axis.Y.MinorGridLines.Visible = false;
			this.reportChart.Axis.Y.TickmarkInterval = 200;
			this.reportChart.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.reportChart.Axis.Y.Visible = true;
			this.reportChart.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
			this.reportChart.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
			this.reportChart.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.reportChart.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
			this.reportChart.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.reportChart.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.reportChart.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
			this.reportChart.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
			this.reportChart.Axis.Y2.Labels.SeriesLabels.FormatString = "";
			this.reportChart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.reportChart.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.reportChart.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.reportChart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.Y2.Labels.SeriesLabels.Visible = true;
			this.reportChart.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.Y2.Labels.Visible = false;
			this.reportChart.Axis.Y2.LineThickness = 1;
			this.reportChart.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
			this.reportChart.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.reportChart.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.reportChart.Axis.Y2.MajorGridLines.Visible = true;
			this.reportChart.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
			this.reportChart.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.reportChart.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.reportChart.Axis.Y2.MinorGridLines.Visible = false;
			this.reportChart.Axis.Y2.TickmarkInterval = 200;
			this.reportChart.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.reportChart.Axis.Y2.Visible = false;
			this.reportChart.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
			this.reportChart.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
			this.reportChart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.reportChart.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.reportChart.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.reportChart.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.reportChart.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
			this.reportChart.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
			this.reportChart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.reportChart.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.reportChart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.reportChart.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.Z.Labels.SeriesLabels.Visible = true;
			this.reportChart.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.Z.Labels.Visible = false;
			this.reportChart.Axis.Z.LineThickness = 1;
			this.reportChart.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
			this.reportChart.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.reportChart.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.reportChart.Axis.Z.MajorGridLines.Visible = true;
			this.reportChart.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
			this.reportChart.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.reportChart.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.reportChart.Axis.Z.MinorGridLines.Visible = false;
			this.reportChart.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.reportChart.Axis.Z.Visible = false;
			this.reportChart.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
			this.reportChart.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
			this.reportChart.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.reportChart.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
			this.reportChart.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.reportChart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.reportChart.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
			this.reportChart.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
			this.reportChart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.reportChart.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
			this.reportChart.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.reportChart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.Z2.Labels.SeriesLabels.Visible = true;
			this.reportChart.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.Axis.Z2.Labels.Visible = false;
			this.reportChart.Axis.Z2.LineThickness = 1;
			this.reportChart.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
			this.reportChart.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
			this.reportChart.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.reportChart.Axis.Z2.MajorGridLines.Visible = true;
			this.reportChart.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
			this.reportChart.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
			this.reportChart.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.reportChart.Axis.Z2.MinorGridLines.Visible = false;
			this.reportChart.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
			this.reportChart.Axis.Z2.Visible = false;
			resources.ApplyResources(this.reportChart, "reportChart");
			this.reportChart.ColorModel.AlphaLevel = ((byte)(150));
			this.reportChart.ColorModel.ColorBegin = System.Drawing.Color.Pink;
			this.reportChart.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
			this.reportChart.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearRange;
			chartTextAppearance1.ChartTextFont = new System.Drawing.Font("Arial", 7F);
			chartTextAppearance1.ClipText = false;
			chartTextAppearance1.Column = -2;
			chartTextAppearance1.ItemFormatString = "<DATA_VALUE_ITEM:0>";
			chartTextAppearance1.Row = -2;
			chartTextAppearance1.Visible = true;
			columnChartAppearance1.ChartText.Add(chartTextAppearance1);
			this.reportChart.ColumnChart = columnChartAppearance1;
			this.reportChart.Effects.Effects.Add(gradientEffect1);
			this.reportChart.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Top;
			this.reportChart.Legend.SpanPercentage = 10;
			this.reportChart.Legend.Visible = true;
			this.reportChart.Name = "reportChart";
			this.reportChart.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.TitleBottom.Text = resources.GetString("resource.Text");
			this.reportChart.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.reportChart.TitleLeft.Text = resources.GetString("resource.Text1");
			this.reportChart.TitleLeft.Visible = true;
			this.reportChart.TitleTop.Text = resources.GetString("resource.Text2");
			this.reportChart.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
			this.reportChart.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
			view3DAppearance1.Perspective = 0F;
			view3DAppearance1.Scale = 90F;
			view3DAppearance1.XRotation = 130F;
			view3DAppearance1.YRotation = 8F;
			this.reportChart.Transform3D = view3DAppearance1;
			this.reportChart.InvalidDataReceived += new Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventHandler(this.reportChart_InvalidDataReceived);
			this.reportChart.ChartDrawItem += new Infragistics.UltraChart.Shared.Events.ChartDrawItemEventHandler(this.reportChart_ChartDrawItem);
			// 
			// MachineHourlySalesReportForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "MachineHourlySalesReportForm";
			this.Load += new System.EventHandler(this.MachineHourlySalesReportForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbMachine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportChart)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#endregion
	}
}
