namespace Cytatra.VendSys.Reports
{
    partial class AccountActivityReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountActivityReportForm));
            this.regonLbl = new Infragistics.Win.Misc.UltraLabel();
            this.regionCmb = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.accountCmb = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.accountLbl = new Infragistics.Win.Misc.UltraLabel();
            this.accountSalesChk = new System.Windows.Forms.CheckBox();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.AccountActivitySalesLineItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionCmb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountCmb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountActivitySalesLineItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.accountSalesChk);
            this.topPanel.Controls.Add(this.accountCmb);
            this.topPanel.Controls.Add(this.accountLbl);
            this.topPanel.Controls.Add(this.regonLbl);
            this.topPanel.Controls.Add(this.regionCmb);
            this.topPanel.Controls.SetChildIndex(this.regionCmb, 0);
            this.topPanel.Controls.SetChildIndex(this.regonLbl, 0);
            this.topPanel.Controls.SetChildIndex(this.accountLbl, 0);
            this.topPanel.Controls.SetChildIndex(this.accountCmb, 0);
            this.topPanel.Controls.SetChildIndex(this.accountSalesChk, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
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
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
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
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "AccountActivitySalesLineItem";
            reportDataSource1.Value = this.AccountActivitySalesLineItemBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.AccountActivityReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            // 
            // regionCmb
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.regionCmb.Appearance = appearance10;
            this.regionCmb.BackColor = System.Drawing.Color.White;
            this.regionCmb.IntValue = 0;
            this.regionCmb.Item = null;
            this.regionCmb.LoadOnDemand = false;
            this.regionCmb.Location = new System.Drawing.Point(80, 23);
            this.regionCmb.Name = "regionCmb";
            this.regionCmb.Size = new System.Drawing.Size(144, 21);
            this.regionCmb.TabIndex = 1;
            this.regionCmb.Text = "0";
            this.regionCmb.ValueChanged += new System.EventHandler(this.regionCmb_ValueChanged);
            // 
            // regonLbl
            // 
            this.regonLbl.Location = new System.Drawing.Point(21, 23);
            this.regonLbl.Name = "regonLbl";
            this.regonLbl.Size = new System.Drawing.Size(53, 23);
            this.regonLbl.TabIndex = 2;
            this.regonLbl.Text = "Region:";
            // 
            // accountCmb
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.accountCmb.Appearance = appearance11;
            this.accountCmb.BackColor = System.Drawing.Color.White;
            this.accountCmb.IntValue = 0;
            this.accountCmb.Item = null;
            this.accountCmb.LoadOnDemand = false;
            this.accountCmb.Location = new System.Drawing.Point(80, 49);
            this.accountCmb.Name = "accountCmb";
            this.accountCmb.Size = new System.Drawing.Size(144, 21);
            this.accountCmb.TabIndex = 4;
            this.accountCmb.Text = "0";
            this.accountCmb.ValueChanged += new System.EventHandler(this.accountCmb_ValueChanged);
            // 
            // accountLbl
            // 
            this.accountLbl.Location = new System.Drawing.Point(21, 49);
            this.accountLbl.Name = "accountLbl";
            this.accountLbl.Size = new System.Drawing.Size(53, 23);
            this.accountLbl.TabIndex = 6;
            this.accountLbl.Text = "Account:";
            // 
            // accountSalesChk
            // 
            this.accountSalesChk.AutoSize = true;
            this.accountSalesChk.Checked = true;
            this.accountSalesChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.accountSalesChk.Location = new System.Drawing.Point(229, 26);
            this.accountSalesChk.Name = "accountSalesChk";
            this.accountSalesChk.Size = new System.Drawing.Size(98, 17);
            this.accountSalesChk.TabIndex = 4;
            this.accountSalesChk.Text = "Sales Summary";
            this.accountSalesChk.UseVisualStyleBackColor = true;
            this.accountSalesChk.CheckedChanged += new System.EventHandler(this.accountSalesChk_CheckedChanged);
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            this.dateRange.Location = new System.Drawing.Point(333, 22);
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            this.dateRange.Size = new System.Drawing.Size(330, 48);
            this.dateRange.SuppressEvents = false;
            this.dateRange.TabIndex = 4;
            // 
            // AccountActivitySalesLineItemBindingSource
            // 
            this.AccountActivitySalesLineItemBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.AccountActivitySalesLineItem);
            // 
            // AccountActivityReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AccountActivityReportForm";
            this.Text = "Account Activity Report";
            this.Load += new System.EventHandler(this.AccountActivityReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regionCmb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountCmb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountActivitySalesLineItemBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel regonLbl;
        private UserControls.RegionComboBox regionCmb;
        private System.Windows.Forms.CheckBox accountSalesChk;
        private UserControls.AccountComboBox accountCmb;
        private Infragistics.Win.Misc.UltraLabel accountLbl;
        private UserControls.DateRangeEditor dateRange;
        private System.Windows.Forms.BindingSource AccountActivitySalesLineItemBindingSource;
    }
}
