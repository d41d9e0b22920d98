using Cytatra.VendSys.UserControls;
namespace Cytatra.VendSys.UserInterface {
    partial class RouteMenusForm {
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

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteMenusForm));
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.gridRouteMenus = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.cmbWarehouse = new WarehouseCombo();
            this.lbWarehouse = new System.Windows.Forms.Label();
            this.lnkCheckAll = new System.Windows.Forms.LinkLabel();
            this.lnkUncheckAll = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridRouteMenus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(739, 423);
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(820, 423);
            //
            // lblUserUpdate
            //
            this.lblUserUpdate.Location = new System.Drawing.Point(12, 428);
            this.lblUserUpdate.Size = new System.Drawing.Size(721, 21);
            this.lblUserUpdate.Text = "";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // gridRouteMenus
            // 
            this.gridRouteMenus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridRouteMenus.DisplayLayout.Appearance = appearance15;
            this.gridRouteMenus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridRouteMenus.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRouteMenus.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRouteMenus.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridRouteMenus.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRouteMenus.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridRouteMenus.DisplayLayout.MaxColScrollRegions = 1;
            this.gridRouteMenus.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRouteMenus.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridRouteMenus.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gridRouteMenus.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridRouteMenus.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.gridRouteMenus.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridRouteMenus.DisplayLayout.Override.CellAppearance = appearance9;
            this.gridRouteMenus.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridRouteMenus.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRouteMenus.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.gridRouteMenus.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gridRouteMenus.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridRouteMenus.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.gridRouteMenus.DisplayLayout.Override.RowAppearance = appearance12;
            this.gridRouteMenus.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridRouteMenus.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gridRouteMenus.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridRouteMenus.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridRouteMenus.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridRouteMenus.Location = new System.Drawing.Point(3, 55);
            this.gridRouteMenus.Name = "gridRouteMenus";
            this.gridRouteMenus.Size = new System.Drawing.Size(902, 362);
            this.gridRouteMenus.TabIndex = 7;
            this.gridRouteMenus.Text = "customListGrid1";
            this.gridRouteMenus.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridRouteMenus_AfterCellUpdate);
            this.gridRouteMenus.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridRouteMenus_InitializeLayout);
            this.gridRouteMenus.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridRouteMenus_InitializeRow);
            this.gridRouteMenus.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridRouteMenus_CellChange);
            this.gridRouteMenus.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridRouteMenus_BeforeEnterEditMode);
            this.gridRouteMenus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridRouteMenus_KeyDown);
            // 
            // cmbWarehouse
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance2;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            this.cmbWarehouse.Enabled = false;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(83, 28);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(195, 21);
            this.cmbWarehouse.TabIndex = 8;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lbWarehouse
            // 
            this.lbWarehouse.AutoSize = true;
            this.lbWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbWarehouse.Location = new System.Drawing.Point(12, 31);
            this.lbWarehouse.Name = "lbWarehouse";
            this.lbWarehouse.Size = new System.Drawing.Size(65, 13);
            this.lbWarehouse.TabIndex = 9;
            this.lbWarehouse.Text = "Warehouse:";
            // 
            // lnkCheckAll
            // 
            this.lnkCheckAll.AutoSize = true;
            this.lnkCheckAll.Location = new System.Drawing.Point(333, 31);
            this.lnkCheckAll.Name = "lnkCheckAll";
            this.lnkCheckAll.Size = new System.Drawing.Size(51, 13);
            this.lnkCheckAll.TabIndex = 10;
            this.lnkCheckAll.TabStop = true;
            this.lnkCheckAll.Text = "Check all";
            this.lnkCheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCheckAll_LinkClicked);
            // 
            // lnkUncheckAll
            // 
            this.lnkUncheckAll.AutoSize = true;
            this.lnkUncheckAll.Location = new System.Drawing.Point(403, 31);
            this.lnkUncheckAll.Name = "lnkUncheckAll";
            this.lnkUncheckAll.Size = new System.Drawing.Size(64, 13);
            this.lnkUncheckAll.TabIndex = 10;
            this.lnkUncheckAll.TabStop = true;
            this.lnkUncheckAll.Text = "Uncheck all";
            this.lnkUncheckAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUncheckAll_LinkClicked);
            // 
            // RouteMenusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(907, 458);
            this.Controls.Add(this.lnkUncheckAll);
            this.Controls.Add(this.lnkCheckAll);
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.lbWarehouse);
            this.Controls.Add(this.gridRouteMenus);
            this.DeleteButtonVisible = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RouteMenusForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Text = "Route Menus";
            this.Load += new System.EventHandler(this.RouteMenusForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.gridRouteMenus, 0);
            this.Controls.SetChildIndex(this.lbWarehouse, 0);
            this.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.Controls.SetChildIndex(this.lnkCheckAll, 0);
            this.Controls.SetChildIndex(this.lnkUncheckAll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridRouteMenus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private CustomListGrid gridRouteMenus;
        private WarehouseCombo cmbWarehouse;
        private System.Windows.Forms.Label lbWarehouse;
        private System.Windows.Forms.LinkLabel lnkCheckAll;
        private System.Windows.Forms.LinkLabel lnkUncheckAll;
    }
}
