#pragma warning disable 1591

namespace Cytatra.VendSys.UserInterface
{
    partial class MachineServicePrintOptionsDialog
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
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachineServicePrintOptionsDialog));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.chkPrintDriverRestockReport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPrintMachinePickList = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPrintPickListSummary = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.chkExcludeBillChangers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkExcludeMachinesWithOpenServices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDeletePendingRestocks = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkReprintServices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpReportsToPrint = new System.Windows.Forms.GroupBox();
            this.chkMeterOnlyCards4ToAPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeOnlyFoodMenuMachines = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPrekitOptions = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkAssignServiceRoute = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkExcludeVendingMachines = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkExcludeMicromarkets = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintDriverRestockReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintMachinePickList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPickListSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeBillChangers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeMachinesWithOpenServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeletePendingRestocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReprintServices)).BeginInit();
            this.grpReportsToPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMeterOnlyCards4ToAPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOnlyFoodMenuMachines)).BeginInit();
            this.grpPrekitOptions.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssignServiceRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeVendingMachines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeMicromarkets)).BeginInit();
            this.SuspendLayout();
            // 
            // chkPrintDriverRestockReport
            // 
            appearance7.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.chkPrintDriverRestockReport.Appearance = appearance7;
            this.chkPrintDriverRestockReport.Checked = true;
            this.chkPrintDriverRestockReport.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkPrintDriverRestockReport, "chkPrintDriverRestockReport");
            this.chkPrintDriverRestockReport.Name = "chkPrintDriverRestockReport";
            // 
            // chkPrintMachinePickList
            // 
            appearance8.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.chkPrintMachinePickList.Appearance = appearance8;
            this.chkPrintMachinePickList.Checked = true;
            this.chkPrintMachinePickList.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkPrintMachinePickList, "chkPrintMachinePickList");
            this.chkPrintMachinePickList.Name = "chkPrintMachinePickList";
            // 
            // chkPrintPickListSummary
            // 
            appearance9.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints2")));
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.chkPrintPickListSummary.Appearance = appearance9;
            resources.ApplyResources(this.chkPrintPickListSummary, "chkPrintPickListSummary");
            this.chkPrintPickListSummary.Name = "chkPrintPickListSummary";
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chkExcludeBillChangers
            // 
            appearance10.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints3")));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.chkExcludeBillChangers.Appearance = appearance10;
            resources.ApplyResources(this.chkExcludeBillChangers, "chkExcludeBillChangers");
            this.chkExcludeBillChangers.Name = "chkExcludeBillChangers";
            // 
            // chkExcludeMachinesWithOpenServices
            // 
            appearance11.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints4")));
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.chkExcludeMachinesWithOpenServices.Appearance = appearance11;
            this.chkExcludeMachinesWithOpenServices.Checked = true;
            this.chkExcludeMachinesWithOpenServices.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.chkExcludeMachinesWithOpenServices, "chkExcludeMachinesWithOpenServices");
            this.chkExcludeMachinesWithOpenServices.Name = "chkExcludeMachinesWithOpenServices";
            // 
            // chkDeletePendingRestocks
            // 
            appearance12.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints5")));
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.chkDeletePendingRestocks.Appearance = appearance12;
            resources.ApplyResources(this.chkDeletePendingRestocks, "chkDeletePendingRestocks");
            this.chkDeletePendingRestocks.Name = "chkDeletePendingRestocks";
            // 
            // chkReprintServices
            // 
            appearance13.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints6")));
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.chkReprintServices.Appearance = appearance13;
            resources.ApplyResources(this.chkReprintServices, "chkReprintServices");
            this.chkReprintServices.Name = "chkReprintServices";
            // 
            // grpReportsToPrint
            // 
            this.grpReportsToPrint.Controls.Add(this.chkMeterOnlyCards4ToAPage);
            this.grpReportsToPrint.Controls.Add(this.chkPrintDriverRestockReport);
            this.grpReportsToPrint.Controls.Add(this.chkPrintPickListSummary);
            this.grpReportsToPrint.Controls.Add(this.chkPrintMachinePickList);
            this.grpReportsToPrint.Controls.Add(this.chkIncludeOnlyFoodMenuMachines);
            this.grpReportsToPrint.Controls.Add(this.chkExcludeMicromarkets);
            this.grpReportsToPrint.Controls.Add(this.chkExcludeVendingMachines);
            this.grpReportsToPrint.Controls.Add(this.chkExcludeBillChangers);
            resources.ApplyResources(this.grpReportsToPrint, "grpReportsToPrint");
            this.grpReportsToPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.grpReportsToPrint.Name = "grpReportsToPrint";
            this.grpReportsToPrint.TabStop = false;
            // 
            // chkMeterOnlyCards4ToAPage
            // 
            appearance14.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints7")));
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.chkMeterOnlyCards4ToAPage.Appearance = appearance14;
            resources.ApplyResources(this.chkMeterOnlyCards4ToAPage, "chkMeterOnlyCards4ToAPage");
            this.chkMeterOnlyCards4ToAPage.Name = "chkMeterOnlyCards4ToAPage";
            // 
            // chkIncludeOnlyFoodMenuMachines
            // 
            appearance15.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints8")));
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.chkIncludeOnlyFoodMenuMachines.Appearance = appearance15;
            resources.ApplyResources(this.chkIncludeOnlyFoodMenuMachines, "chkIncludeOnlyFoodMenuMachines");
            this.chkIncludeOnlyFoodMenuMachines.Name = "chkIncludeOnlyFoodMenuMachines";
            // 
            // grpPrekitOptions
            // 
            this.grpPrekitOptions.Controls.Add(this.chkExcludeMachinesWithOpenServices);
            this.grpPrekitOptions.Controls.Add(this.chkReprintServices);
            resources.ApplyResources(this.grpPrekitOptions, "grpPrekitOptions");
            this.grpPrekitOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.grpPrekitOptions.Name = "grpPrekitOptions";
            this.grpPrekitOptions.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkDeletePendingRestocks);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // chkAssignServiceRoute
            // 
            appearance16.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints11")));
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.chkAssignServiceRoute.Appearance = appearance16;
            resources.ApplyResources(this.chkAssignServiceRoute, "chkAssignServiceRoute");
            this.chkAssignServiceRoute.Name = "chkAssignServiceRoute";
            // 
            // chkExcludeVendingMachines
            // 
            appearance17.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints10")));
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.chkExcludeVendingMachines.Appearance = appearance17;
            resources.ApplyResources(this.chkExcludeVendingMachines, "chkExcludeVendingMachines");
            this.chkExcludeVendingMachines.Name = "chkExcludeVendingMachines";
            // 
            // chkExcludeMicromarkets
            // 
            appearance18.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints9")));
            appearance18.ForeColor = System.Drawing.Color.Black;
            this.chkExcludeMicromarkets.Appearance = appearance18;
            resources.ApplyResources(this.chkExcludeMicromarkets, "chkExcludeMicromarkets");
            this.chkExcludeMicromarkets.Name = "chkExcludeMicromarkets";
            // 
            // MachineServicePrintOptionsDialog
            // 
            this.AcceptButton = this.btnPrint;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkAssignServiceRoute);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpPrekitOptions);
            this.Controls.Add(this.grpReportsToPrint);
            this.Controls.Add(this.btnPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MachineServicePrintOptionsDialog";
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintDriverRestockReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintMachinePickList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintPickListSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeBillChangers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeMachinesWithOpenServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeletePendingRestocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReprintServices)).EndInit();
            this.grpReportsToPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMeterOnlyCards4ToAPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOnlyFoodMenuMachines)).EndInit();
            this.grpPrekitOptions.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAssignServiceRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeVendingMachines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeMicromarkets)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintDriverRestockReport;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintMachinePickList;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintPickListSummary;
        private Infragistics.Win.Misc.UltraButton btnPrint;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExcludeBillChangers;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExcludeMachinesWithOpenServices;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDeletePendingRestocks;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReprintServices;
        private System.Windows.Forms.GroupBox grpReportsToPrint;
        private System.Windows.Forms.GroupBox grpPrekitOptions;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeOnlyFoodMenuMachines;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAssignServiceRoute;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMeterOnlyCards4ToAPage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExcludeMicromarkets;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExcludeVendingMachines;
    }
}
#pragma warning restore 1591
