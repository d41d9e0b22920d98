using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.UserControls;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.WebServiceProxy;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AssetForm : BaseDataForm
    {
        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetForm));
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();

            //
            // gridFoodMenu
            //
            this.gridFoodMenu.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridFoodMenu, "gridFoodMenu");
            this.gridFoodMenu.Name = "gridFoodMenu";
            this.gridFoodMenu.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridFoodMenu_AfterCellUpdate);
            this.gridFoodMenu.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFoodMenu_InitializeLayout);
            this.gridFoodMenu.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridFoodMenu_InitializeRow);
            this.gridFoodMenu.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridFoodMenu_BeforeCellActivate);
            this.gridFoodMenu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridFoodMenu_KeyDown);


            //
            // rdFoodMenu
            //
            resources.ApplyResources(this.rdFoodMenu, "rdFoodMenu");
            this.rdFoodMenu.Name = "rdFoodMenu";
            this.rdFoodMenu.UseVisualStyleBackColor = true;
            this.rdFoodMenu.CheckedChanged += new System.EventHandler(this.rdFoodMenu_CheckedChanged);
            // 
            // pnlBillChanger
            // 
            resources.ApplyResources(this.pnlBillChanger, "pnlBillChanger");
            this.pnlBillChanger.Controls.Add(this.cmbSundaySet);
            this.pnlBillChanger.Controls.Add(this.cmbSaturdaySet);
            this.pnlBillChanger.Controls.Add(this.cmbFridaySet);
            this.pnlBillChanger.Controls.Add(this.ultraLabel7);
            this.pnlBillChanger.Controls.Add(this.ultraLabel6);
            this.pnlBillChanger.Controls.Add(this.ultraLabel5);
            this.pnlBillChanger.Controls.Add(this.ultraLabel4);
            this.pnlBillChanger.Controls.Add(this.ultraLabel3);
            this.pnlBillChanger.Controls.Add(this.ultraLabel2);
            this.pnlBillChanger.Controls.Add(this.ultraLabel8);
            this.pnlBillChanger.Controls.Add(this.ultraLabel1);
            this.pnlBillChanger.Controls.Add(this.cmbThursdaySet);
            this.pnlBillChanger.Controls.Add(this.cmbWednesdaySet);
            this.pnlBillChanger.Controls.Add(this.cmbTuesdaySet);
            this.pnlBillChanger.Controls.Add(this.cmbMondaySet);
            this.pnlBillChanger.Name = "pnlBillChanger";
            // 
            // cmbSundaySet
            // 
            appearance34.BackColor = System.Drawing.Color.White;
            this.cmbSundaySet.Appearance = appearance34;
            this.cmbSundaySet.BackColor = System.Drawing.Color.White;
            this.cmbSundaySet.IntValue = 0;
            this.cmbSundaySet.Item = null;
            this.cmbSundaySet.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSundaySet, "cmbSundaySet");
            this.cmbSundaySet.Name = "cmbSundaySet";
            this.cmbSundaySet.ValueChanged += new System.EventHandler(this.cmbBillChangerSet_ValueChanged);
            // 
            // cmbSaturdaySet
            // 
            appearance40.BackColor = System.Drawing.Color.White;
            this.cmbSaturdaySet.Appearance = appearance40;
            this.cmbSaturdaySet.BackColor = System.Drawing.Color.White;
            this.cmbSaturdaySet.IntValue = 0;
            this.cmbSaturdaySet.Item = null;
            this.cmbSaturdaySet.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSaturdaySet, "cmbSaturdaySet");
            this.cmbSaturdaySet.Name = "cmbSaturdaySet";
            this.cmbSaturdaySet.ValueChanged += new System.EventHandler(this.cmbBillChangerSet_ValueChanged);
            // 
            // cmbFridaySet
            // 
            appearance37.BackColor = System.Drawing.Color.White;
            this.cmbFridaySet.Appearance = appearance37;
            this.cmbFridaySet.BackColor = System.Drawing.Color.White;
            this.cmbFridaySet.IntValue = 0;
            this.cmbFridaySet.Item = null;
            this.cmbFridaySet.LoadOnDemand = false;
            resources.ApplyResources(this.cmbFridaySet, "cmbFridaySet");
            this.cmbFridaySet.Name = "cmbFridaySet";
            this.cmbFridaySet.ValueChanged += new System.EventHandler(this.cmbBillChangerSet_ValueChanged);
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // cmbThursdaySet
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            this.cmbThursdaySet.Appearance = appearance26;
            this.cmbThursdaySet.BackColor = System.Drawing.Color.White;
            this.cmbThursdaySet.IntValue = 0;
            this.cmbThursdaySet.Item = null;
            this.cmbThursdaySet.LoadOnDemand = false;
            resources.ApplyResources(this.cmbThursdaySet, "cmbThursdaySet");
            this.cmbThursdaySet.Name = "cmbThursdaySet";
            this.cmbThursdaySet.ValueChanged += new System.EventHandler(this.cmbBillChangerSet_ValueChanged);
            // 
            // cmbWednesdaySet
            // 
            appearance44.BackColor = System.Drawing.Color.White;
            this.cmbWednesdaySet.Appearance = appearance44;
            this.cmbWednesdaySet.BackColor = System.Drawing.Color.White;
            this.cmbWednesdaySet.IntValue = 0;
            this.cmbWednesdaySet.Item = null;
            this.cmbWednesdaySet.LoadOnDemand = false;
            resources.ApplyResources(this.cmbWednesdaySet, "cmbWednesdaySet");
            this.cmbWednesdaySet.Name = "cmbWednesdaySet";
            this.cmbWednesdaySet.ValueChanged += new System.EventHandler(this.cmbBillChangerSet_ValueChanged);
            // 
            // cmbTuesdaySet
            // 
            appearance56.BackColor = System.Drawing.Color.White;
            this.cmbTuesdaySet.Appearance = appearance56;
            this.cmbTuesdaySet.BackColor = System.Drawing.Color.White;
            this.cmbTuesdaySet.IntValue = 0;
            this.cmbTuesdaySet.Item = null;
            this.cmbTuesdaySet.LoadOnDemand = false;
            resources.ApplyResources(this.cmbTuesdaySet, "cmbTuesdaySet");
            this.cmbTuesdaySet.Name = "cmbTuesdaySet";
            this.cmbTuesdaySet.ValueChanged += new System.EventHandler(this.cmbBillChangerSet_ValueChanged);
            // 
            // cmbMondaySet
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.cmbMondaySet.Appearance = appearance20;
            this.cmbMondaySet.BackColor = System.Drawing.Color.White;
            this.cmbMondaySet.IntValue = 0;
            this.cmbMondaySet.Item = null;
            this.cmbMondaySet.LoadOnDemand = false;
            resources.ApplyResources(this.cmbMondaySet, "cmbMondaySet");
            this.cmbMondaySet.Name = "cmbMondaySet";
            this.cmbMondaySet.ValueChanged += new System.EventHandler(this.cmbBillChangerSet_ValueChanged);
            // 
            // rdBillChanger
            // 
            resources.ApplyResources(this.rdBillChanger, "rdBillChanger");
            this.rdBillChanger.Name = "rdBillChanger";
            this.rdBillChanger.UseVisualStyleBackColor = true;
            this.rdBillChanger.CheckedChanged += new System.EventHandler(this.rdBillChanger_CheckedChanged);
            // 
            // optPlanogramView
            // 
            resources.ApplyResources(this.optPlanogramView, "optPlanogramView");
            this.optPlanogramView.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optPlanogramView.CheckedIndex = 0;
            valueListItem5.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem5.DataValue = 1;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = 2;
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            this.optPlanogramView.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.optPlanogramView.ItemSpacingVertical = 3;
            this.optPlanogramView.Name = "optPlanogramView";
            this.optPlanogramView.ValueChanged += new System.EventHandler(this.optPlanogramView_ValueChanged);
            // 
            // rdProductGroups
            // 
            resources.ApplyResources(this.rdProductGroups, "rdProductGroups");
            this.rdProductGroups.Name = "rdProductGroups";
            this.rdProductGroups.UseVisualStyleBackColor = true;
            this.rdProductGroups.CheckedChanged += new System.EventHandler(this.rdProductGroups_CheckedChanged);
            // 
            // rdProductSKUs
            // 
            resources.ApplyResources(this.rdProductSKUs, "rdProductSKUs");
            this.rdProductSKUs.Checked = true;
            this.rdProductSKUs.Name = "rdProductSKUs";
            this.rdProductSKUs.TabStop = true;
            this.rdProductSKUs.UseVisualStyleBackColor = true;
            this.rdProductSKUs.CheckedChanged += new System.EventHandler(this.rdProductSKUs_CheckedChanged);
            // 
            // pnlGridLanes
            // 
            resources.ApplyResources(this.pnlGridLanes, "pnlGridLanes");
            this.pnlGridLanes.Controls.Add(this.lblLoadingPlanogram);
            this.pnlGridLanes.Controls.Add(this.txtPar);
            this.pnlGridLanes.Controls.Add(this.btnRemove);
            this.pnlGridLanes.Controls.Add(this.btnAddProduct);
            this.pnlGridLanes.Controls.Add(this.lblPar);
            this.pnlGridLanes.Controls.Add(this.lblPrice);
            this.pnlGridLanes.Controls.Add(this.cmbProduct);
            this.pnlGridLanes.Controls.Add(this.lblProduct);
            this.pnlGridLanes.Controls.Add(this.numPrice);
            this.pnlGridLanes.Controls.Add(this.gridLanes);
            this.pnlGridLanes.Name = "pnlGridLanes";
            // 
            // lblLoadingPlanogram
            // 
            this.lblLoadingPlanogram.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblLoadingPlanogram, "lblLoadingPlanogram");
            this.lblLoadingPlanogram.Name = "lblLoadingPlanogram";
            // 
            // txtPar
            // 
            resources.ApplyResources(this.txtPar, "txtPar");
            this.txtPar.Name = "txtPar";
            this.txtPar.TextChanged += new System.EventHandler(this.txtPar_TextChanged);
            this.txtPar.Enter += new System.EventHandler(this.txtPar_Enter);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddProduct
            // 
            resources.ApplyResources(this.btnAddProduct, "btnAddProduct");
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.UseVisualStyleBackColor = true;
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // lblPar
            // 
            resources.ApplyResources(this.lblPar, "lblPar");
            this.lblPar.Name = "lblPar";
            // 
            // lblPrice
            // 
            resources.ApplyResources(this.lblPrice, "lblPrice");
            this.lblPrice.Name = "lblPrice";
            // 
            // cmbProduct
            // 
            resources.ApplyResources(this.cmbProduct, "cmbProduct");
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbProduct.Appearance = appearance15;
            this.cmbProduct.BackColor = System.Drawing.Color.White;
            this.cmbProduct.IntValue = 0;
            this.cmbProduct.Item = null;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.cmbProduct.ItemAppearance = appearance16;
            this.cmbProduct.LoadOnDemand = false;
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.ValueChanged += new System.EventHandler(this.cmbProduct_ValueChanged);
            // 
            // lblProduct
            // 
            resources.ApplyResources(this.lblProduct, "lblProduct");
            this.lblProduct.Name = "lblProduct";
            // 
            // numPrice
            // 
            resources.ApplyResources(this.numPrice, "numPrice");
            this.numPrice.MaskInput = "n,nnn.nn";
            this.numPrice.MaxValue = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.numPrice.MinValue = 0;
            this.numPrice.Name = "numPrice";
            this.numPrice.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPrice.PromptChar = ' ';
            this.numPrice.ValueChanged += new System.EventHandler(this.numPrice_ValueChanged);
            this.numPrice.Enter += new System.EventHandler(this.numPrice_Enter);
            // 
            // gridLanes
            // 
            this.gridLanes.AllowUserToAddRows = false;
            this.gridLanes.AllowUserToDeleteRows = false;
            this.gridLanes.AllowUserToOrderColumns = true;
            this.gridLanes.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridLanes, "gridLanes");
            this.gridLanes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridLanes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLanes.GridColor = System.Drawing.SystemColors.Control;
            this.gridLanes.Name = "gridLanes";
            this.gridLanes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridLanes.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridLanes_CellBeginEdit);
            this.gridLanes.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.gridLanes_CellValidating);
            this.gridLanes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridLanes_DataError);
            this.gridLanes.SelectionChanged += new System.EventHandler(this.gridLanes_SelectionChanged);
            this.gridLanes.Validating += new System.ComponentModel.CancelEventHandler(this.gridLanes_Validating);
            // 
            // gridPlanogram
            // 
            resources.ApplyResources(this.gridPlanogram, "gridPlanogram");
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance28.ForeColor = System.Drawing.Color.Black;
            appearance28.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridPlanogram.DisplayLayout.Appearance = appearance28;
            this.gridPlanogram.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridPlanogram.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridPlanogram.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPlanogram.DisplayLayout.GroupByBox.Appearance = appearance31;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPlanogram.DisplayLayout.GroupByBox.BandLabelAppearance = appearance32;
            this.gridPlanogram.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPlanogram.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
            this.gridPlanogram.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPlanogram.DisplayLayout.MaxRowScrollRegions = 1;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPlanogram.DisplayLayout.Override.ActiveCellAppearance = appearance38;
            appearance39.BackColor = System.Drawing.SystemColors.Highlight;
            appearance39.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridPlanogram.DisplayLayout.Override.ActiveRowAppearance = appearance39;
            this.gridPlanogram.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridPlanogram.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridPlanogram.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridPlanogram.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridPlanogram.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridPlanogram.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridPlanogram.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            this.gridPlanogram.DisplayLayout.Override.CardAreaAppearance = appearance41;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridPlanogram.DisplayLayout.Override.CellAppearance = appearance29;
            this.gridPlanogram.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridPlanogram.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPlanogram.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            resources.ApplyResources(appearance17, "appearance43");
            this.gridPlanogram.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.gridPlanogram.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.gridPlanogram.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.gridPlanogram.DisplayLayout.Override.RowAppearance = appearance19;
            this.gridPlanogram.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPlanogram.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridPlanogram.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPlanogram.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridPlanogram.DisplayLayout.Override.TemplateAddRowAppearance = appearance45;
            this.gridPlanogram.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridPlanogram.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPlanogram.Name = "gridPlanogram";
            this.gridPlanogram.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPlanogram_InitializeLayout);
            this.gridPlanogram.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPlanogram_InitializeRow);
            this.gridPlanogram.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPlanogram_CellChange);
            this.gridPlanogram.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridPlanogram_BeforeEnterEditMode);
            this.gridPlanogram.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridPlanogram_KeyDown);
            // 
            // planogram
            // 
            this.planogram.AccountCategoryId = 0;
            this.planogram.AllowEditing = true;
            resources.ApplyResources(this.planogram, "planogram");
            this.planogram.AssetId = 0;
            this.planogram.BackgroundColor = System.Drawing.Color.White;
            this.planogram.CopyVisible = true;
            this.planogram.DefaultVisible = true;
            this.planogram.DisplayStyle = Cytatra.VendSys.UserControls.Planogram.PlanogramDisplayStyle.Vending;
            this.planogram.EnableSpaceToSales = false;
            this.planogram.LaneColumns = null;
            this.planogram.Lanes = null;
            this.planogram.ModelCategoryId = 0;
            this.planogram.ModelId = 0;
            this.planogram.Name = "planogram";
            this.planogram.PhysicalColumns = null;
            this.planogram.SaveAsVisible = true;
            this.planogram.SelectionMatrixId = 0;
            this.planogram.WarehouseId = 0;
            this.planogram.OnLaneChanged += new Cytatra.VendSys.UserControls.Planogram.LaneChangedEventHandler(this.planogram_OnLaneChanged);
            this.planogram.OnProductChanged += new Cytatra.VendSys.UserControls.Planogram.ProductChangedEventHandler(this.planogram_OnProductChanged);
            this.planogram.OnPlanogramUpdated += new System.Action(this.planogram_OnPlanogramUpdated);
            this.planogram.OnProductSearch += new Cytatra.VendSys.UserControls.MachineLaneEditForm.ProductSearchEventHandler(this.planogram_OnProductSearch);
            this.planogram.OnNoProductGroupsAvailable += new System.Action(this.planogram_OnNoProductGroupsAvailable);
            // 
            // tabParameters
            // 
            this.tabParameters.Controls.Add(this.pnlParameters);
            resources.ApplyResources(this.tabParameters, "tabParameters");
            this.tabParameters.Name = "tabParameters";
            // 
            // pnlParameters
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            this.pnlParameters.Appearance = appearance36;
            this.pnlParameters.ClientArea.Controls.Add(this.grdServiceParams);
            resources.ApplyResources(this.pnlParameters, "pnlParameters");
            this.pnlParameters.Name = "pnlParameters";
            // 
            // grdServiceParams
            // 
            this.grdServiceParams.AllowUserToAddRows = false;
            this.grdServiceParams.AllowUserToDeleteRows = false;
            this.grdServiceParams.AllowUserToResizeRows = false;
            resources.ApplyResources(this.grdServiceParams, "grdServiceParams");
            this.grdServiceParams.BackgroundColor = System.Drawing.SystemColors.Control;
            this.grdServiceParams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdServiceParams.Name = "grdServiceParams";
            this.grdServiceParams.RowHeadersVisible = false;
            this.grdServiceParams.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdServiceParams_CellBeginEdit);
            this.grdServiceParams.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdServiceParams_CellValueChanged);
            // 
            // tabInstallation
            // 
            this.tabInstallation.Controls.Add(this.pnlInstallation);
            resources.ApplyResources(this.tabInstallation, "tabInstallation");
            this.tabInstallation.Name = "tabInstallation";
            // 
            // pnlInstallation
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            this.pnlInstallation.Appearance = appearance43;
            this.pnlInstallation.ClientArea.Controls.Add(this.gridInstallHistory);
            resources.ApplyResources(this.pnlInstallation, "pnlInstallation");
            this.pnlInstallation.Name = "pnlInstallation";
            // 
            // gridInstallHistory
            // 
            resources.ApplyResources(this.gridInstallHistory, "gridInstallHistory");
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridInstallHistory.DisplayLayout.Appearance = appearance54;
            this.gridInstallHistory.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridInstallHistory.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridInstallHistory.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance55.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.BorderColor = System.Drawing.SystemColors.Window;
            this.gridInstallHistory.DisplayLayout.GroupByBox.Appearance = appearance55;
            appearance57.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridInstallHistory.DisplayLayout.GroupByBox.BandLabelAppearance = appearance57;
            this.gridInstallHistory.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance46.BackColor2 = System.Drawing.SystemColors.Control;
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridInstallHistory.DisplayLayout.GroupByBox.PromptAppearance = appearance46;
            this.gridInstallHistory.DisplayLayout.MaxColScrollRegions = 1;
            this.gridInstallHistory.DisplayLayout.MaxRowScrollRegions = 1;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridInstallHistory.DisplayLayout.Override.ActiveCellAppearance = appearance47;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.ForeColor = System.Drawing.Color.Black;
            this.gridInstallHistory.DisplayLayout.Override.ActiveRowAppearance = appearance48;
            this.gridInstallHistory.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridInstallHistory.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            this.gridInstallHistory.DisplayLayout.Override.CardAreaAppearance = appearance49;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            appearance50.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridInstallHistory.DisplayLayout.Override.CellAppearance = appearance50;
            this.gridInstallHistory.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridInstallHistory.DisplayLayout.Override.CellPadding = 0;
            appearance51.BackColor = System.Drawing.SystemColors.Control;
            appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance51.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance51.BorderColor = System.Drawing.SystemColors.Window;
            this.gridInstallHistory.DisplayLayout.Override.GroupByRowAppearance = appearance51;
            resources.ApplyResources(appearance52, "appearance57");
            this.gridInstallHistory.DisplayLayout.Override.HeaderAppearance = appearance52;
            this.gridInstallHistory.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridInstallHistory.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            this.gridInstallHistory.DisplayLayout.Override.RowAppearance = appearance53;
            this.gridInstallHistory.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridInstallHistory.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridInstallHistory.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridInstallHistory.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridInstallHistory.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.gridInstallHistory.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridInstallHistory.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridInstallHistory.Name = "gridInstallHistory";
            this.gridInstallHistory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridInstallHistory_InitializeLayout);
            this.gridInstallHistory.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.gridInstallHistory_BeforeSelectChange);
            this.gridInstallHistory.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridInstallHistory_BeforeCellActivate);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.gridServiceCalls);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // gridServiceCalls
            // 
            resources.ApplyResources(this.gridServiceCalls, "gridServiceCalls");
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridServiceCalls.DisplayLayout.Appearance = appearance33;
            this.gridServiceCalls.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridServiceCalls.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridServiceCalls.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.gridServiceCalls.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance59.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridServiceCalls.DisplayLayout.GroupByBox.BandLabelAppearance = appearance59;
            this.gridServiceCalls.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance58.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance58.BackColor2 = System.Drawing.SystemColors.Control;
            appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance58.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridServiceCalls.DisplayLayout.GroupByBox.PromptAppearance = appearance58;
            this.gridServiceCalls.DisplayLayout.MaxColScrollRegions = 1;
            this.gridServiceCalls.DisplayLayout.MaxRowScrollRegions = 1;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            appearance60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridServiceCalls.DisplayLayout.Override.ActiveCellAppearance = appearance60;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.ForeColor = System.Drawing.Color.Black;
            this.gridServiceCalls.DisplayLayout.Override.ActiveRowAppearance = appearance61;
            this.gridServiceCalls.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridServiceCalls.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            this.gridServiceCalls.DisplayLayout.Override.CardAreaAppearance = appearance62;
            appearance63.BorderColor = System.Drawing.Color.Silver;
            appearance63.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridServiceCalls.DisplayLayout.Override.CellAppearance = appearance63;
            this.gridServiceCalls.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridServiceCalls.DisplayLayout.Override.CellPadding = 0;
            appearance64.BackColor = System.Drawing.SystemColors.Control;
            appearance64.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance64.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance64.BorderColor = System.Drawing.SystemColors.Window;
            this.gridServiceCalls.DisplayLayout.Override.GroupByRowAppearance = appearance64;
            this.gridServiceCalls.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridServiceCalls.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.BorderColor = System.Drawing.Color.Silver;
            this.gridServiceCalls.DisplayLayout.Override.RowAppearance = appearance65;
            this.gridServiceCalls.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridServiceCalls.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridServiceCalls.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridServiceCalls.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance66.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridServiceCalls.DisplayLayout.Override.TemplateAddRowAppearance = appearance66;
            this.gridServiceCalls.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridServiceCalls.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridServiceCalls.Name = "gridServiceCalls";
            this.gridServiceCalls.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridServiceCalls_InitializeLayout);
            this.gridServiceCalls.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridServiceCalls_BeforeCellActivate);
            this.gridServiceCalls.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridServiceCalls_DoubleClickCell);
            // 
            // tabRemoteMonitoring
            // 
            this.tabRemoteMonitoring.Controls.Add(this.pnlServicing);
            resources.ApplyResources(this.tabRemoteMonitoring, "tabRemoteMonitoring");
            this.tabRemoteMonitoring.Name = "tabRemoteMonitoring";
            // 
            // pnlServicing
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.pnlServicing.Appearance = appearance22;
            this.pnlServicing.ClientArea.Controls.Add(this.btnConnectionLog);
            this.pnlServicing.ClientArea.Controls.Add(this.grpRemoteMonitoring);
            this.pnlServicing.ClientArea.Controls.Add(this.grpMonitoringHistory);
            resources.ApplyResources(this.pnlServicing, "pnlServicing");
            this.pnlServicing.Name = "pnlServicing";
            // 
            // btnConnectionLog
            // 
            resources.ApplyResources(this.btnConnectionLog, "btnConnectionLog");
            this.btnConnectionLog.Name = "btnConnectionLog";
            this.btnConnectionLog.UseVisualStyleBackColor = true;
            this.btnConnectionLog.Click += new System.EventHandler(this.btnConnectionLog_Click);
            // 
            // grpRemoteMonitoring
            // 
            this.grpRemoteMonitoring.Controls.Add(this.dtpCommsDeviceEffectiveDate);
            this.grpRemoteMonitoring.Controls.Add(this.lblCommsDeviceEffectiveDate);
            this.grpRemoteMonitoring.Controls.Add(this.txtCommsDeviceNumber2);
            this.grpRemoteMonitoring.Controls.Add(this.label11);
            this.grpRemoteMonitoring.Controls.Add(this.chkUseRemoteDexForMobileApp);
            this.grpRemoteMonitoring.Controls.Add(this.dtpConnectTime);
            this.grpRemoteMonitoring.Controls.Add(this.btnRemoveConnectTime);
            this.grpRemoteMonitoring.Controls.Add(this.btnAddConnectTime);
            this.grpRemoteMonitoring.Controls.Add(this.grdMoreConnectTimes);
            this.grpRemoteMonitoring.Controls.Add(this.chkUsesResettableDEXMeters);
            this.grpRemoteMonitoring.Controls.Add(this.chkSendFullDEXReport);
            this.grpRemoteMonitoring.Controls.Add(this.chkForceDEXMeterUpdate);
            this.grpRemoteMonitoring.Controls.Add(this.chkAllowSetupConnection);
            this.grpRemoteMonitoring.Controls.Add(this.chkAllowEmptyLaneSales);
            this.grpRemoteMonitoring.Controls.Add(this.txtConnectTimeMinutes);
            this.grpRemoteMonitoring.Controls.Add(this.txtVersion);
            this.grpRemoteMonitoring.Controls.Add(this.txtDeviceType);
            this.grpRemoteMonitoring.Controls.Add(this.lblVersion);
            this.grpRemoteMonitoring.Controls.Add(this.txtCommsDeviceNumber);
            this.grpRemoteMonitoring.Controls.Add(this.lblDeviceType);
            this.grpRemoteMonitoring.Controls.Add(this.label5);
            this.grpRemoteMonitoring.Controls.Add(this.label2);
            this.grpRemoteMonitoring.Controls.Add(this.lblCommsDeviceNumber);
            resources.ApplyResources(this.grpRemoteMonitoring, "grpRemoteMonitoring");
            this.grpRemoteMonitoring.Name = "grpRemoteMonitoring";
            // 
            // dtpCommsDeviceEffectiveDate
            // 
            this.dtpCommsDeviceEffectiveDate.DateTime = new System.DateTime(2020, 8, 14, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpCommsDeviceEffectiveDate, "dtpCommsDeviceEffectiveDate");
            this.dtpCommsDeviceEffectiveDate.Name = "dtpCommsDeviceEffectiveDate";
            this.dtpCommsDeviceEffectiveDate.Value = new System.DateTime(2020, 8, 14, 0, 0, 0, 0);
            this.dtpCommsDeviceEffectiveDate.ValueChanged += new System.EventHandler(this.DtpCommsDeviceEffectiveDate_ValueChanged);
            // 
            // lblCommsDeviceEffectiveDate
            // 
            resources.ApplyResources(this.lblCommsDeviceEffectiveDate, "lblCommsDeviceEffectiveDate");
            this.lblCommsDeviceEffectiveDate.Name = "lblCommsDeviceEffectiveDate";
            // 
            // txtCommsDeviceNumber2
            // 
            resources.ApplyResources(this.txtCommsDeviceNumber2, "txtCommsDeviceNumber2");
            this.txtCommsDeviceNumber2.Name = "txtCommsDeviceNumber2";
            this.txtCommsDeviceNumber2.TextChanged += new System.EventHandler(this.txtCommsDeviceNumber2_TextChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // chkUseRemoteDexForMobileApp
            // 
            resources.ApplyResources(this.chkUseRemoteDexForMobileApp, "chkUseRemoteDexForMobileApp");
            this.chkUseRemoteDexForMobileApp.Name = "chkUseRemoteDexForMobileApp";
            this.chkUseRemoteDexForMobileApp.CheckedChanged += new System.EventHandler(this.chkUseRemoteDexForMobileApp_CheckedChanged);
            // 
            // dtpConnectTime
            // 
            this.dtpConnectTime.DateTime = new System.DateTime(2016, 4, 6, 0, 0, 0, 0);
            this.dtpConnectTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            resources.ApplyResources(this.dtpConnectTime, "dtpConnectTime");
            this.dtpConnectTime.MaskInput = "hh:mm";
            this.dtpConnectTime.Name = "dtpConnectTime";
            this.dtpConnectTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.dtpConnectTime.Value = new System.DateTime(2016, 4, 6, 0, 0, 0, 0);
            this.dtpConnectTime.ValueChanged += new System.EventHandler(this.dtpConnectTime_ValueChanged);
            // 
            // btnRemoveConnectTime
            // 
            resources.ApplyResources(this.btnRemoveConnectTime, "btnRemoveConnectTime");
            this.btnRemoveConnectTime.Name = "btnRemoveConnectTime";
            this.btnRemoveConnectTime.Click += new System.EventHandler(this.btnRemoveConnectTime_Click);
            // 
            // btnAddConnectTime
            // 
            resources.ApplyResources(this.btnAddConnectTime, "btnAddConnectTime");
            this.btnAddConnectTime.Name = "btnAddConnectTime";
            this.btnAddConnectTime.Click += new System.EventHandler(this.btnAddConnectTime_Click);
            // 
            // grdMoreConnectTimes
            // 
            resources.ApplyResources(this.grdMoreConnectTimes, "grdMoreConnectTimes");
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdMoreConnectTimes.DisplayLayout.Appearance = appearance35;
            this.grdMoreConnectTimes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdMoreConnectTimes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdMoreConnectTimes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        }
    }
}
