namespace Cytatra.VendSys.UserInterface
{
    partial class FaultCodeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaultCodeForm));
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnAddNayaxEvents = new Infragistics.Win.Misc.UltraButton();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.gridFaultCodes = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.cmbFaultType = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.lnkAllServiceCalls = new System.Windows.Forms.LinkLabel();
            this.lnkNoneServiceCalls = new System.Windows.Forms.LinkLabel();
            this.lnkAllSms = new System.Windows.Forms.LinkLabel();
            this.lnkNoneSms = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaultCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFaultType)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 21);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Fault type:";
            // 
            // btnAddNayaxEvents
            // 
            this.btnAddNayaxEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNayaxEvents.Location = new System.Drawing.Point(449, 12);
            this.btnAddNayaxEvents.Name = "btnAddNayaxEvents";
            this.btnAddNayaxEvents.Size = new System.Drawing.Size(123, 23);
            this.btnAddNayaxEvents.TabIndex = 2;
            this.btnAddNayaxEvents.Text = "Add Nayax Events ...";
            this.btnAddNayaxEvents.Click += new System.EventHandler(this.btnAddNayaxEvents_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(497, 408);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gridFaultCodes
            // 
            this.gridFaultCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridFaultCodes.DisplayLayout.Appearance = appearance2;
            this.gridFaultCodes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridFaultCodes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridFaultCodes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFaultCodes.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFaultCodes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridFaultCodes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridFaultCodes.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridFaultCodes.DisplayLayout.MaxColScrollRegions = 1;
            this.gridFaultCodes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridFaultCodes.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridFaultCodes.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gridFaultCodes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridFaultCodes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.gridFaultCodes.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridFaultCodes.DisplayLayout.Override.CellAppearance = appearance9;
            this.gridFaultCodes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridFaultCodes.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridFaultCodes.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.gridFaultCodes.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gridFaultCodes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridFaultCodes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.gridFaultCodes.DisplayLayout.Override.RowAppearance = appearance12;
            this.gridFaultCodes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridFaultCodes.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gridFaultCodes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridFaultCodes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridFaultCodes.Enabled = false;
            this.gridFaultCodes.Location = new System.Drawing.Point(12, 70);
            this.gridFaultCodes.Name = "gridFaultCodes";
            this.gridFaultCodes.Size = new System.Drawing.Size(560, 332);
            this.gridFaultCodes.TabIndex = 4;
            this.gridFaultCodes.Text = "customListGrid1";
            this.gridFaultCodes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFaultCodes_InitializeLayout);
            this.gridFaultCodes.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridFaultCodes_CellChange);
            this.gridFaultCodes.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridFaultCodes_BeforeCellActivate);
            this.gridFaultCodes.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridFaultCodes_BeforeEnterEditMode);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(12, 408);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbFaultType
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.cmbFaultType.Appearance = appearance14;
            this.cmbFaultType.BackColor = System.Drawing.Color.White;
            this.cmbFaultType.IntValue = 0;
            this.cmbFaultType.Item = null;
            this.cmbFaultType.LoadOnDemand = false;
            this.cmbFaultType.Location = new System.Drawing.Point(84, 12);
            this.cmbFaultType.Name = "cmbFaultType";
            this.cmbFaultType.Size = new System.Drawing.Size(173, 21);
            this.cmbFaultType.TabIndex = 5;
            this.cmbFaultType.Text = "0";
            this.cmbFaultType.SelectionChanged += new System.EventHandler(this.cmbFaultType_SelectionChanged);
            this.cmbFaultType.ValueChanged += new System.EventHandler(this.cmbFaultType_ValueChanged);
            // 
            // lnkAllServiceCalls
            // 
            this.lnkAllServiceCalls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkAllServiceCalls.AutoSize = true;
            this.lnkAllServiceCalls.Location = new System.Drawing.Point(465, 38);
            this.lnkAllServiceCalls.Name = "lnkAllServiceCalls";
            this.lnkAllServiceCalls.Size = new System.Drawing.Size(17, 13);
            this.lnkAllServiceCalls.TabIndex = 6;
            this.lnkAllServiceCalls.TabStop = true;
            this.lnkAllServiceCalls.Text = "all";
            this.lnkAllServiceCalls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAllServiceCalls_LinkClicked);
            // 
            // lnkNoneServiceCalls
            // 
            this.lnkNoneServiceCalls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkNoneServiceCalls.AutoSize = true;
            this.lnkNoneServiceCalls.Location = new System.Drawing.Point(465, 54);
            this.lnkNoneServiceCalls.Name = "lnkNoneServiceCalls";
            this.lnkNoneServiceCalls.Size = new System.Drawing.Size(31, 13);
            this.lnkNoneServiceCalls.TabIndex = 6;
            this.lnkNoneServiceCalls.TabStop = true;
            this.lnkNoneServiceCalls.Text = "none";
            this.lnkNoneServiceCalls.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNoneServiceCalls_LinkClicked);
            // 
            // lnkAllSms
            // 
            this.lnkAllSms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkAllSms.AutoSize = true;
            this.lnkAllSms.Location = new System.Drawing.Point(528, 38);
            this.lnkAllSms.Name = "lnkAllSms";
            this.lnkAllSms.Size = new System.Drawing.Size(17, 13);
            this.lnkAllSms.TabIndex = 6;
            this.lnkAllSms.TabStop = true;
            this.lnkAllSms.Text = "all";
            this.lnkAllSms.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAllSms_LinkClicked);
            // 
            // lnkNoneSms
            // 
            this.lnkNoneSms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkNoneSms.AutoSize = true;
            this.lnkNoneSms.Location = new System.Drawing.Point(528, 54);
            this.lnkNoneSms.Name = "lnkNoneSms";
            this.lnkNoneSms.Size = new System.Drawing.Size(31, 13);
            this.lnkNoneSms.TabIndex = 6;
            this.lnkNoneSms.TabStop = true;
            this.lnkNoneSms.Text = "none";
            this.lnkNoneSms.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNoneSms_LinkClicked);
            // 
            // FaultCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 443);
            this.Controls.Add(this.lnkNoneSms);
            this.Controls.Add(this.lnkAllSms);
            this.Controls.Add(this.lnkNoneServiceCalls);
            this.Controls.Add(this.lnkAllServiceCalls);
            this.Controls.Add(this.cmbFaultType);
            this.Controls.Add(this.gridFaultCodes);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAddNayaxEvents);
            this.Controls.Add(this.ultraLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FaultCodeForm";
            this.Text = "Fault Codes";
            this.Load += new System.EventHandler(this.FaultCodeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFaultCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFaultType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnAddNayaxEvents;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Cytatra.VendSys.UserControls.CustomListGrid gridFaultCodes;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox cmbFaultType;
        private System.Windows.Forms.LinkLabel lnkAllServiceCalls;
        private System.Windows.Forms.LinkLabel lnkNoneServiceCalls;
        private System.Windows.Forms.LinkLabel lnkAllSms;
        private System.Windows.Forms.LinkLabel lnkNoneSms;
    }
}
