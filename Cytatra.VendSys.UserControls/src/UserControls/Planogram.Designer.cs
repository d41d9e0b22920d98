namespace Cytatra.VendSys.UserControls
{
	partial class Planogram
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Planogram));
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.topPanel = new System.Windows.Forms.Panel();
			this.chkShowIcons = new System.Windows.Forms.CheckBox();
			this.btnText = new Infragistics.Win.Misc.UltraButton();
			this.btnImages = new Infragistics.Win.Misc.UltraButton();
			this.btnSaveAs = new Infragistics.Win.Misc.UltraButton();
			this.btnDefault = new Infragistics.Win.Misc.UltraButton();
			this.btnCopy = new Infragistics.Win.Misc.UltraButton();
			this.label1 = new System.Windows.Forms.Label();
			this.txtNewPrice = new System.Windows.Forms.TextBox();
			this.txtPrice = new System.Windows.Forms.TextBox();
			this.txtNewMax = new System.Windows.Forms.TextBox();
			this.txtMax = new System.Windows.Forms.TextBox();
			this.txtNewPar = new System.Windows.Forms.TextBox();
			this.txtPar = new System.Windows.Forms.TextBox();
			this.txtNewMin = new System.Windows.Forms.TextBox();
			this.lblNewPrice = new System.Windows.Forms.Label();
			this.txtMin = new System.Windows.Forms.TextBox();
			this.lblNewCapacity = new System.Windows.Forms.Label();
			this.lblPrice = new System.Windows.Forms.Label();
			this.txtQty = new System.Windows.Forms.TextBox();
			this.lblCapacity = new System.Windows.Forms.Label();
			this.lblNewPar = new System.Windows.Forms.Label();
			this.numLanes = new System.Windows.Forms.NumericUpDown();
			this.lblPar = new System.Windows.Forms.Label();
			this.numTrays = new System.Windows.Forms.NumericUpDown();
			this.lblLanes = new System.Windows.Forms.Label();
			this.lblTrays = new System.Windows.Forms.Label();
			this.lblNewMin = new System.Windows.Forms.Label();
			this.lblQty = new System.Windows.Forms.Label();
			this.lblMin = new System.Windows.Forms.Label();
			this.popupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniEditLanes = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.mniSetProduct = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSetPrice = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPriceText = new System.Windows.Forms.ToolStripTextBox();
			this.mniPriceIncreaseNickel = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPriceDecreaseNickel = new System.Windows.Forms.ToolStripMenuItem();
			this.MniPrice50 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPrice75 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPrice100 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPrice125 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPrice150 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPrice175 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPrice200 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPrice225 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPrice250 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSetMinimum = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMinimumText = new System.Windows.Forms.ToolStripTextBox();
			this.mniMinimum0 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMinimumToPar = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMinimum1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMinimum2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMinimum3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMinimum4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniMinimum5 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSetPar = new System.Windows.Forms.ToolStripMenuItem();
			this.mniParText = new System.Windows.Forms.ToolStripTextBox();
			this.mniParToCapacity = new System.Windows.Forms.ToolStripMenuItem();
			this.mniParIncrease2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniParDecrease2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPar0 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPar2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPar4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPar6 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPar8 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPar10 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPar15 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniPar20 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSetCapacity = new System.Windows.Forms.ToolStripMenuItem();
			this.mniCapacityText = new System.Windows.Forms.ToolStripTextBox();
			this.mniSetCoilWidth = new System.Windows.Forms.ToolStripMenuItem();
			this.mniCoilWidth1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mniCoilWidth2 = new System.Windows.Forms.ToolStripMenuItem();
			this.sellThroughToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mniEnableSellThrough = new System.Windows.Forms.ToolStripMenuItem();
			this.mniDisableSellThrough = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mniEnableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mniDisableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.mniEnabled = new System.Windows.Forms.ToolStripMenuItem();
			this.mniDisable = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.mniDeleteChanges = new System.Windows.Forms.ToolStripMenuItem();
			this.mniSpaceToSales = new System.Windows.Forms.ToolStripMenuItem();
			this.laneInfoTooltip = new System.Windows.Forms.ToolTip(this.components);
			this.fillPanel = new GraphicsPanel();
			this.icons32 = new System.Windows.Forms.ImageList(this.components);
			this.icons16 = new System.Windows.Forms.ImageList(this.components);
			this.dexMismatchTooltip = new System.Windows.Forms.ToolTip(this.components);
			this.topPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLanes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTrays)).BeginInit();
			this.popupMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.topPanel.Controls.Add(this.chkShowIcons);
			this.topPanel.Controls.Add(this.btnText);
			this.topPanel.Controls.Add(this.btnImages);
			this.topPanel.Controls.Add(this.btnSaveAs);
			this.topPanel.Controls.Add(this.btnDefault);
			this.topPanel.Controls.Add(this.btnCopy);
			this.topPanel.Controls.Add(this.label1);
			this.topPanel.Controls.Add(this.txtNewPrice);
			this.topPanel.Controls.Add(this.txtPrice);
			this.topPanel.Controls.Add(this.txtNewMax);
			this.topPanel.Controls.Add(this.txtMax);
			this.topPanel.Controls.Add(this.txtNewPar);
			this.topPanel.Controls.Add(this.txtPar);
			this.topPanel.Controls.Add(this.txtNewMin);
			this.topPanel.Controls.Add(this.lblNewPrice);
			this.topPanel.Controls.Add(this.txtMin);
			this.topPanel.Controls.Add(this.lblNewCapacity);
			this.topPanel.Controls.Add(this.lblPrice);
			this.topPanel.Controls.Add(this.txtQty);
			this.topPanel.Controls.Add(this.lblCapacity);
			this.topPanel.Controls.Add(this.lblNewPar);
			this.topPanel.Controls.Add(this.numLanes);
			this.topPanel.Controls.Add(this.lblPar);
			this.topPanel.Controls.Add(this.numTrays);
			this.topPanel.Controls.Add(this.lblLanes);
			this.topPanel.Controls.Add(this.lblTrays);
			this.topPanel.Controls.Add(this.lblNewMin);
			this.topPanel.Controls.Add(this.lblQty);
			this.topPanel.Controls.Add(this.lblMin);
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Name = "topPanel";
			// 
			// chkShowIcons
			// 
			resources.ApplyResources(this.chkShowIcons, "chkShowIcons");
			this.chkShowIcons.Checked = true;
			this.chkShowIcons.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkShowIcons.Name = "chkShowIcons";
			this.chkShowIcons.UseVisualStyleBackColor = true;
			this.chkShowIcons.CheckedChanged += new System.EventHandler(this.chkShowIcons_CheckedChanged);
			// 
			// btnText
			// 
			resources.ApplyResources(this.btnText, "btnText");
			appearance5.Image = resources.GetObject("appearance5.Image");
			appearance5.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
			appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnText.Appearance = appearance5;
			this.btnText.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
			this.btnText.Name = "btnText";
			this.btnText.ShowFocusRect = false;
			this.btnText.ShowOutline = false;
			this.btnText.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnText.Click += new System.EventHandler(this.btnText_Click);
			// 
			// btnImages
			// 
			resources.ApplyResources(this.btnImages, "btnImages");
			appearance6.Image = resources.GetObject("appearance6.Image");
			appearance6.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
			appearance6.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.btnImages.Appearance = appearance6;
			this.btnImages.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
			this.btnImages.Name = "btnImages";
			this.btnImages.ShowFocusRect = false;
			this.btnImages.ShowOutline = false;
			this.btnImages.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnImages.Click += new System.EventHandler(this.btnImages_Click);
			// 
			// btnSaveAs
			// 
			resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
			this.btnSaveAs.Name = "btnSaveAs";
			this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
			// 
			// btnDefault
			// 
			resources.ApplyResources(this.btnDefault, "btnDefault");
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
			// 
			// btnCopy
			// 
			resources.ApplyResources(this.btnCopy, "btnCopy");
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.Green;
			this.label1.Name = "label1";
			// 
			// txtNewPrice
			// 
			resources.ApplyResources(this.txtNewPrice, "txtNewPrice");
			this.txtNewPrice.ForeColor = System.Drawing.Color.Blue;
			this.txtNewPrice.Name = "txtNewPrice";
			this.txtNewPrice.ReadOnly = true;
			// 
			// txtPrice
			// 
			resources.ApplyResources(this.txtPrice, "txtPrice");
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.ReadOnly = true;
			// 
			// txtNewMax
			// 
			resources.ApplyResources(this.txtNewMax, "txtNewMax");
			this.txtNewMax.ForeColor = System.Drawing.Color.Blue;
			this.txtNewMax.Name = "txtNewMax";
			this.txtNewMax.ReadOnly = true;
			// 
			// txtMax
			// 
			resources.ApplyResources(this.txtMax, "txtMax");
			this.txtMax.Name = "txtMax";
			this.txtMax.ReadOnly = true;
			// 
			// txtNewPar
			// 
			resources.ApplyResources(this.txtNewPar, "txtNewPar");
			this.txtNewPar.ForeColor = System.Drawing.Color.Blue;
			this.txtNewPar.Name = "txtNewPar";
			this.txtNewPar.ReadOnly = true;
			// 
			// txtPar
			// 
			resources.ApplyResources(this.txtPar, "txtPar");
			this.txtPar.Name = "txtPar";
			this.txtPar.ReadOnly = true;
			// 
			// txtNewMin
			// 
			resources.ApplyResources(this.txtNewMin, "txtNewMin");
			this.txtNewMin.ForeColor = System.Drawing.Color.Blue;
			this.txtNewMin.Name = "txtNewMin";
			this.txtNewMin.ReadOnly = true;
			// 
			// lblNewPrice
			// 
			resources.ApplyResources(this.lblNewPrice, "lblNewPrice");
			this.lblNewPrice.ForeColor = System.Drawing.Color.Blue;
			this.lblNewPrice.Name = "lblNewPrice";
			// 
			// txtMin
			// 
			resources.ApplyResources(this.txtMin, "txtMin");
			this.txtMin.Name = "txtMin";
			this.txtMin.ReadOnly = true;
			// 
			// lblNewCapacity
			// 
			resources.ApplyResources(this.lblNewCapacity, "lblNewCapacity");
			this.lblNewCapacity.ForeColor = System.Drawing.Color.Blue;
			this.lblNewCapacity.Name = "lblNewCapacity";
			// 
			// lblPrice
			// 
			resources.ApplyResources(this.lblPrice, "lblPrice");
			this.lblPrice.Name = "lblPrice";
			// 
			// txtQty
			// 
			resources.ApplyResources(this.txtQty, "txtQty");
			this.txtQty.Name = "txtQty";
			this.txtQty.ReadOnly = true;
			// 
			// lblCapacity
			// 
			resources.ApplyResources(this.lblCapacity, "lblCapacity");
			this.lblCapacity.Name = "lblCapacity";
			// 
			// lblNewPar
			// 
			resources.ApplyResources(this.lblNewPar, "lblNewPar");
			this.lblNewPar.ForeColor = System.Drawing.Color.Blue;
			this.lblNewPar.Name = "lblNewPar";
			// 
			// numLanes
			// 
			resources.ApplyResources(this.numLanes, "numLanes");
			this.numLanes.Name = "numLanes";
			this.numLanes.ValueChanged += new System.EventHandler(this.numLanes_ValueChanged);
			this.numLanes.Validating += new System.ComponentModel.CancelEventHandler(this.numLanes_Validating);
			// 
			// lblPar
			// 
			resources.ApplyResources(this.lblPar, "lblPar");
			this.lblPar.Name = "lblPar";
			// 
			// numTrays
			// 
			resources.ApplyResources(this.numTrays, "numTrays");
			this.numTrays.Name = "numTrays";
			this.numTrays.ValueChanged += new System.EventHandler(this.numTrays_ValueChanged);
			this.numTrays.Validating += new System.ComponentModel.CancelEventHandler(this.numTrays_Validating);
			// 
			// lblLanes
			// 
			resources.ApplyResources(this.lblLanes, "lblLanes");
			this.lblLanes.Name = "lblLanes";
			// 
			// lblTrays
			// 
			resources.ApplyResources(this.lblTrays, "lblTrays");
			this.lblTrays.Name = "lblTrays";
			// 
			// lblNewMin
			// 
			resources.ApplyResources(this.lblNewMin, "lblNewMin");
			this.lblNewMin.ForeColor = System.Drawing.Color.Blue;
			this.lblNewMin.Name = "lblNewMin";
			// 
			// lblQty
			// 
			resources.ApplyResources(this.lblQty, "lblQty");
			this.lblQty.Name = "lblQty";
			// 
			// lblMin
			// 
			resources.ApplyResources(this.lblMin, "lblMin");
			this.lblMin.Name = "lblMin";
			// 
			// popupMenu
			// 
			this.popupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniEditLanes,
			this.toolStripMenuItem1,
			this.mniSetProduct,
			this.mniSetPrice,
			this.mniSetMinimum,
			this.mniSetPar,
			this.mniSetCapacity,
			this.mniSetCoilWidth,
			this.sellThroughToolStripMenuItem,
			this.menuItemToolStripMenuItem,
			this.toolStripMenuItem3,
			this.mniEnabled,
			this.mniDisable,
			this.toolStripMenuItem2,
			this.mniDeleteChanges,
			this.mniSpaceToSales});
			this.popupMenu.Name = "popupMenu";
			resources.ApplyResources(this.popupMenu, "popupMenu");
			this.popupMenu.Opening += new System.ComponentModel.CancelEventHandler(this.popupMenu_Opening);
			// 
			// mniEditLanes
			// 
			this.mniEditLanes.Name = "mniEditLanes";
			resources.ApplyResources(this.mniEditLanes, "mniEditLanes");
			this.mniEditLanes.Click += new System.EventHandler(this.mniEditLanes_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			// 
			// mniSetProduct
			// 
			this.mniSetProduct.Name = "mniSetProduct";
			resources.ApplyResources(this.mniSetProduct, "mniSetProduct");
			this.mniSetProduct.Click += new System.EventHandler(this.mniSetProduct_Click);
			// 
			// mniSetPrice
			// 
			this.mniSetPrice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniPriceText,
			this.mniPriceIncreaseNickel,
			this.mniPriceDecreaseNickel,
			this.MniPrice50,
			this.mniPrice75,
			this.mniPrice100,
			this.mniPrice125,
			this.mniPrice150,
			this.mniPrice175,
			this.mniPrice200,
			this.mniPrice225,
			this.mniPrice250});
			this.mniSetPrice.Name = "mniSetPrice";
			resources.ApplyResources(this.mniSetPrice, "mniSetPrice");
			// 
			// mniPriceText
			// 
			this.mniPriceText.Name = "mniPriceText";
			resources.ApplyResources(this.mniPriceText, "mniPriceText");
			this.mniPriceText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mniPriceText_KeyDown);
			// 
			// mniPriceIncreaseNickel
			// 
			this.mniPriceIncreaseNickel.Name = "mniPriceIncreaseNickel";
			resources.ApplyResources(this.mniPriceIncreaseNickel, "mniPriceIncreaseNickel");
			this.mniPriceIncreaseNickel.Click += new System.EventHandler(this.mniPriceIncreaseNickel_Click);
			// 
			// mniPriceDecreaseNickel
			// 
			this.mniPriceDecreaseNickel.Name = "mniPriceDecreaseNickel";
			resources.ApplyResources(this.mniPriceDecreaseNickel, "mniPriceDecreaseNickel");
			this.mniPriceDecreaseNickel.Click += new System.EventHandler(this.mniPriceDecreaseNickel_Click);
			// 
			// MniPrice50
			// 
			this.MniPrice50.Name = "MniPrice50";
			resources.ApplyResources(this.MniPrice50, "MniPrice50");
			this.MniPrice50.Click += new System.EventHandler(this.MniPrice50_Click);
			// 
			// mniPrice75
			// 
			this.mniPrice75.Name = "mniPrice75";
			resources.ApplyResources(this.mniPrice75, "mniPrice75");
			this.mniPrice75.Click += new System.EventHandler(this.mniPrice75_Click);
			// 
			// mniPrice100
			// 
			this.mniPrice100.Name = "mniPrice100";
			resources.ApplyResources(this.mniPrice100, "mniPrice100");
			this.mniPrice100.Click += new System.EventHandler(this.mniPrice100_Click);
			// 
			// mniPrice125
			// 
			this.mniPrice125.Name = "mniPrice125";
			resources.ApplyResources(this.mniPrice125, "mniPrice125");
			this.mniPrice125.Click += new System.EventHandler(this.mniPrice125_Click);
			// 
			// mniPrice150
			// 
			this.mniPrice150.Name = "mniPrice150";
			resources.ApplyResources(this.mniPrice150, "mniPrice150");
			this.mniPrice150.Click += new System.EventHandler(this.mniPrice150_Click);
			// 
			// mniPrice175
			// 
			this.mniPrice175.Name = "mniPrice175";
			resources.ApplyResources(this.mniPrice175, "mniPrice175");
			this.mniPrice175.Click += new System.EventHandler(this.mniPrice175_Click);
			// 
			// mniPrice200
			// 
			this.mniPrice200.Name = "mniPrice200";
			resources.ApplyResources(this.mniPrice200, "mniPrice200");
			this.mniPrice200.Click += new System.EventHandler(this.mniPrice200_Click);
			// 
			// mniPrice225
			// 
			this.mniPrice225.Name = "mniPrice225";
			resources.ApplyResources(this.mniPrice225, "mniPrice225");
			this.mniPrice225.Click += new System.EventHandler(this.mniPrice225_Click);
			// 
			// mniPrice250
			// 
			this.mniPrice250.Name = "mniPrice250";
			resources.ApplyResources(this.mniPrice250, "mniPrice250");
			this.mniPrice250.Click += new System.EventHandler(this.mniPrice250_Click);
			// 
			// mniSetMinimum
			// 
			this.mniSetMinimum.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniMinimumText,
			this.mniMinimum0,
			this.mniMinimumToPar,
			this.mniMinimum1,
			this.mniMinimum2,
			this.mniMinimum3,
			this.mniMinimum4,
			this.mniMinimum5});
			this.mniSetMinimum.Name = "mniSetMinimum";
			resources.ApplyResources(this.mniSetMinimum, "mniSetMinimum");
			// 
			// mniMinimumText
			// 
			this.mniMinimumText.Name = "mniMinimumText";
			resources.ApplyResources(this.mniMinimumText, "mniMinimumText");
			this.mniMinimumText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mniMinimumText_KeyDown);
			// 
			// mniMinimum0
			// 
			this.mniMinimum0.Name = "mniMinimum0";
			resources.ApplyResources(this.mniMinimum0, "mniMinimum0");
			this.mniMinimum0.Click += new System.EventHandler(this.mniMinimum0_Click);
			// 
			// mniMinimumToPar
			// 
			this.mniMinimumToPar.Name = "mniMinimumToPar";
			resources.ApplyResources(this.mniMinimumToPar, "mniMinimumToPar");
			this.mniMinimumToPar.Click += new System.EventHandler(this.mniMinimumToPar_Click);
			// 
			// mniMinimum1
			// 
			this.mniMinimum1.Name = "mniMinimum1";
			resources.ApplyResources(this.mniMinimum1, "mniMinimum1");
			this.mniMinimum1.Click += new System.EventHandler(this.mniMinimum1_Click);
			// 
			// mniMinimum2
			// 
			this.mniMinimum2.Name = "mniMinimum2";
			resources.ApplyResources(this.mniMinimum2, "mniMinimum2");
			this.mniMinimum2.Click += new System.EventHandler(this.mniMinimum2_Click);
			// 
			// mniMinimum3
			// 
			this.mniMinimum3.Name = "mniMinimum3";
			resources.ApplyResources(this.mniMinimum3, "mniMinimum3");
			this.mniMinimum3.Click += new System.EventHandler(this.mniMinimum3_Click);
			// 
			// mniMinimum4
			// 
			this.mniMinimum4.Name = "mniMinimum4";
			resources.ApplyResources(this.mniMinimum4, "mniMinimum4");
			this.mniMinimum4.Click += new System.EventHandler(this.mniMinimum4_Click);
			// 
			// mniMinimum5
			// 
			this.mniMinimum5.Name = "mniMinimum5";
			resources.ApplyResources(this.mniMinimum5, "mniMinimum5");
			this.mniMinimum5.Click += new System.EventHandler(this.mniMinimum5_Click);
			// 
			// mniSetPar
			// 
			this.mniSetPar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniParText,
			this.mniParToCapacity,
			this.mniParIncrease2,
			this.mniParDecrease2,
			this.mniPar0,
			this.mniPar2,
			this.mniPar4,
			this.mniPar6,
			this.mniPar8,
			this.mniPar10,
			this.mniPar15,
			this.mniPar20});
			this.mniSetPar.Name = "mniSetPar";
			resources.ApplyResources(this.mniSetPar, "mniSetPar");
			// 
			// mniParText
			// 
			this.mniParText.Name = "mniParText";
			resources.ApplyResources(this.mniParText, "mniParText");
			this.mniParText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mniParText_KeyDown);
			// 
			// mniParToCapacity
			// 
			this.mniParToCapacity.Name = "mniParToCapacity";
			resources.ApplyResources(this.mniParToCapacity, "mniParToCapacity");
			this.mniParToCapacity.Click += new System.EventHandler(this.mniParToCapacity_Click);
			// 
			// mniParIncrease2
			// 
			this.mniParIncrease2.Name = "mniParIncrease2";
			resources.ApplyResources(this.mniParIncrease2, "mniParIncrease2");
			this.mniParIncrease2.Click += new System.EventHandler(this.mniParIncrease2_Click);
			// 
			// mniParDecrease2
			// 
			this.mniParDecrease2.Name = "mniParDecrease2";
			resources.ApplyResources(this.mniParDecrease2, "mniParDecrease2");
			this.mniParDecrease2.Click += new System.EventHandler(this.mniParDecrease2_Click);
			// 
			// mniPar0
			// 
			this.mniPar0.Name = "mniPar0";
			resources.ApplyResources(this.mniPar0, "mniPar0");
			this.mniPar0.Click += new System.EventHandler(this.mniPar0_Click);
			// 
			// mniPar2
			// 
			this.mniPar2.Name = "mniPar2";
			resources.ApplyResources(this.mniPar2, "mniPar2");
			this.mniPar2.Click += new System.EventHandler(this.mniPar2_Click);
			// 
			// mniPar4
			// 
			this.mniPar4.Name = "mniPar4";
			resources.ApplyResources(this.mniPar4, "mniPar4");
			this.mniPar4.Click += new System.EventHandler(this.mniPar4_Click);
			// 
			// mniPar6
			// 
			this.mniPar6.Name = "mniPar6";
			resources.ApplyResources(this.mniPar6, "mniPar6");
			this.mniPar6.Click += new System.EventHandler(this.mniPar6_Click);
			// 
			// mniPar8
			// 
			this.mniPar8.Name = "mniPar8";
			resources.ApplyResources(this.mniPar8, "mniPar8");
			this.mniPar8.Click += new System.EventHandler(this.mniPar8_Click);
			// 
			// mniPar10
			// 
			this.mniPar10.Name = "mniPar10";
			resources.ApplyResources(this.mniPar10, "mniPar10");
			this.mniPar10.Click += new System.EventHandler(this.mniPar10_Click);
			// 
			// mniPar15
			// 
			this.mniPar15.Name = "mniPar15";
			resources.ApplyResources(this.mniPar15, "mniPar15");
			this.mniPar15.Click += new System.EventHandler(this.mniPar15_Click);
			// 
			// mniPar20
			// 
			this.mniPar20.Name = "mniPar20";
			resources.ApplyResources(this.mniPar20, "mniPar20");
			this.mniPar20.Click += new System.EventHandler(this.mniPar20_Click);
			// 
			// mniSetCapacity
			// 
			this.mniSetCapacity.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniCapacityText});
			this.mniSetCapacity.Name = "mniSetCapacity";
			resources.ApplyResources(this.mniSetCapacity, "mniSetCapacity");
			// 
			// mniCapacityText
			// 
			this.mniCapacityText.Name = "mniCapacityText";
			resources.ApplyResources(this.mniCapacityText, "mniCapacityText");
			this.mniCapacityText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mniCapacityText_KeyDown);
			// 
			// mniSetCoilWidth
			// 
			this.mniSetCoilWidth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniCoilWidth1,
			this.mniCoilWidth2});
			this.mniSetCoilWidth.Name = "mniSetCoilWidth";
			resources.ApplyResources(this.mniSetCoilWidth, "mniSetCoilWidth");
			// 
			// mniCoilWidth1
			// 
			this.mniCoilWidth1.Name = "mniCoilWidth1";
			resources.ApplyResources(this.mniCoilWidth1, "mniCoilWidth1");
			this.mniCoilWidth1.Click += new System.EventHandler(this.mniCoilWidth1_Click);
			// 
			// mniCoilWidth2
			// 
			this.mniCoilWidth2.Name = "mniCoilWidth2";
			resources.ApplyResources(this.mniCoilWidth2, "mniCoilWidth2");
			this.mniCoilWidth2.Click += new System.EventHandler(this.mniCoilWidth2_Click);
			// 
			// sellThroughToolStripMenuItem
			// 
			this.sellThroughToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniEnableSellThrough,
			this.mniDisableSellThrough});
			this.sellThroughToolStripMenuItem.Name = "sellThroughToolStripMenuItem";
			resources.ApplyResources(this.sellThroughToolStripMenuItem, "sellThroughToolStripMenuItem");
			// 
			// mniEnableSellThrough
			// 
			this.mniEnableSellThrough.Name = "mniEnableSellThrough";
			resources.ApplyResources(this.mniEnableSellThrough, "mniEnableSellThrough");
			this.mniEnableSellThrough.Click += new System.EventHandler(this.mniEnableSellThrough_Click);
			// 
			// mniDisableSellThrough
			// 
			this.mniDisableSellThrough.Name = "mniDisableSellThrough";
			resources.ApplyResources(this.mniDisableSellThrough, "mniDisableSellThrough");
			this.mniDisableSellThrough.Click += new System.EventHandler(this.mniDisableSellThrough_Click);
			// 
			// menuItemToolStripMenuItem
			// 
			this.menuItemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mniEnableMenuItem,
			this.mniDisableMenuItem});
			this.menuItemToolStripMenuItem.Name = "menuItemToolStripMenuItem";
			resources.ApplyResources(this.menuItemToolStripMenuItem, "menuItemToolStripMenuItem");
			// 
			// mniEnableMenuItem
			// 
			this.mniEnableMenuItem.Name = "mniEnableMenuItem";
			resources.ApplyResources(this.mniEnableMenuItem, "mniEnableMenuItem");
			this.mniEnableMenuItem.Click += new System.EventHandler(this.mniEnableMenuItem_Click);
			// 
			// mniDisableMenuItem
			// 
			this.mniDisableMenuItem.Name = "mniDisableMenuItem";
			resources.ApplyResources(this.mniDisableMenuItem, "mniDisableMenuItem");
			this.mniDisableMenuItem.Click += new System.EventHandler(this.mniDisableMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
			// 
			// mniEnabled
			// 
			this.mniEnabled.Name = "mniEnabled";
			resources.ApplyResources(this.mniEnabled, "mniEnabled");
			this.mniEnabled.Click += new System.EventHandler(this.mniEnabled_Click);
			// 
			// mniDisable
			// 
			this.mniDisable.Name = "mniDisable";
			resources.ApplyResources(this.mniDisable, "mniDisable");
			this.mniDisable.Click += new System.EventHandler(this.mniDisabled_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			// 
			// mniDeleteChanges
			// 
			this.mniDeleteChanges.Name = "mniDeleteChanges";
			resources.ApplyResources(this.mniDeleteChanges, "mniDeleteChanges");
			this.mniDeleteChanges.Tag = "Disabled until issues can be resolved";
			this.mniDeleteChanges.Click += new System.EventHandler(this.mniUndoChanges_Click);
			// 
			// mniSpaceToSales
			// 
			this.mniSpaceToSales.Name = "mniSpaceToSales";
			resources.ApplyResources(this.mniSpaceToSales, "mniSpaceToSales");
			this.mniSpaceToSales.DropDownOpening += new System.EventHandler(this.mniSpaceToSales_DropDownOpening);
			this.mniSpaceToSales.Click += new System.EventHandler(this.mniSpaceToSales_Click);
			// 
			// laneInfoTooltip
			// 
			this.laneInfoTooltip.AutoPopDelay = 5000;
			this.laneInfoTooltip.InitialDelay = 0;
			this.laneInfoTooltip.ReshowDelay = 100;
			this.laneInfoTooltip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.laneInfoTooltip.ToolTipTitle = "Lane Details";
			// 
			// fillPanel
			// 
			this.fillPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.fillPanel, "fillPanel");
			this.fillPanel.Name = "fillPanel";
			this.fillPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.fillPanel_Paint);
			this.fillPanel.Leave += new System.EventHandler(this.fillPanel_Leave);
			this.fillPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.fillPanel_MouseClick);
			this.fillPanel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.fillPanel_MouseDoubleClick);
			this.fillPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fillPanel_MouseDown);
			this.fillPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.fillPanel_MouseMove);
			this.fillPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fillPanel_MouseUp);
			this.fillPanel.Resize += new System.EventHandler(this.fillPanel_Resize);
			// 
			// icons32
			// 
			this.icons32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("icons32.ImageStream")));
			this.icons32.TransparentColor = System.Drawing.Color.Transparent;
			this.icons32.Images.SetKeyName(0, "fitpick.png");
			this.icons32.Images.SetKeyName(1, "usda.png");
			// 
			// icons16
			// 
			this.icons16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("icons16.ImageStream")));
			this.icons16.TransparentColor = System.Drawing.Color.Transparent;
			this.icons16.Images.SetKeyName(0, "fitpick16.png");
			this.icons16.Images.SetKeyName(1, "usda16.png");
			this.icons16.Images.SetKeyName(2, "warning16.png");
			// 
			// Planogram
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.fillPanel);
			this.Controls.Add(this.topPanel);
			this.Name = "Planogram";
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLanes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTrays)).EndInit();
			this.popupMenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel topPanel;
		private GraphicsPanel fillPanel;
		private System.Windows.Forms.ContextMenuStrip popupMenu;
		private System.Windows.Forms.ToolStripMenuItem mniSetProduct;
		private System.Windows.Forms.ToolStripMenuItem mniSetPrice;
		private System.Windows.Forms.ToolStripMenuItem mniSetPar;
		private System.Windows.Forms.ToolStripMenuItem mniSetCapacity;
		private System.Windows.Forms.ToolStripMenuItem mniSetMinimum;
		private System.Windows.Forms.ToolStripMenuItem mniSetCoilWidth;
		private System.Windows.Forms.ToolStripMenuItem mniEnabled;
		private System.Windows.Forms.ToolStripMenuItem mniCoilWidth1;
		private System.Windows.Forms.ToolStripMenuItem mniCoilWidth2;
		private System.Windows.Forms.ToolStripMenuItem MniPrice50;
		private System.Windows.Forms.ToolStripMenuItem mniPrice75;
		private System.Windows.Forms.ToolStripMenuItem mniPrice100;
		private System.Windows.Forms.ToolStripMenuItem mniPrice125;
		private System.Windows.Forms.ToolStripMenuItem mniPrice150;
		private System.Windows.Forms.ToolStripMenuItem mniPrice175;
		private System.Windows.Forms.ToolStripMenuItem mniPrice200;
		private System.Windows.Forms.ToolStripMenuItem mniPrice225;
		private System.Windows.Forms.ToolStripMenuItem mniPrice250;
		private System.Windows.Forms.ToolStripMenuItem mniPar0;
		private System.Windows.Forms.ToolStripMenuItem mniPar2;
		private System.Windows.Forms.ToolStripMenuItem mniPar4;
		private System.Windows.Forms.ToolStripMenuItem mniPar6;
		private System.Windows.Forms.ToolStripMenuItem mniPar8;
		private System.Windows.Forms.ToolStripMenuItem mniPar10;
		private System.Windows.Forms.ToolStripMenuItem mniPar15;
		private System.Windows.Forms.ToolStripMenuItem mniPar20;
		private System.Windows.Forms.ToolStripMenuItem mniPriceIncreaseNickel;
		private System.Windows.Forms.ToolStripMenuItem mniPriceDecreaseNickel;
		private System.Windows.Forms.ToolStripMenuItem mniParToCapacity;
		private System.Windows.Forms.ToolStripMenuItem mniParIncrease2;
		private System.Windows.Forms.ToolStripMenuItem mniParDecrease2;
		private System.Windows.Forms.ToolStripTextBox mniCapacityText;
		private System.Windows.Forms.ToolStripMenuItem mniMinimum0;
		private System.Windows.Forms.ToolStripMenuItem mniMinimumToPar;
		private System.Windows.Forms.ToolStripMenuItem mniMinimum1;
		private System.Windows.Forms.ToolStripMenuItem mniMinimum2;
		private System.Windows.Forms.ToolStripMenuItem mniMinimum3;
		private System.Windows.Forms.ToolStripMenuItem mniMinimum4;
		private System.Windows.Forms.ToolStripMenuItem mniMinimum5;
		private System.Windows.Forms.ToolStripTextBox mniPriceText;
		private System.Windows.Forms.ToolStripTextBox mniParText;
		private System.Windows.Forms.Label lblTrays;
		private System.Windows.Forms.NumericUpDown numTrays;
		private System.Windows.Forms.NumericUpDown numLanes;
		private System.Windows.Forms.Label lblLanes;
		private System.Windows.Forms.ToolStripTextBox mniMinimumText;
		private System.Windows.Forms.TextBox txtQty;
		private System.Windows.Forms.Label lblQty;
		private System.Windows.Forms.TextBox txtMax;
		private System.Windows.Forms.TextBox txtPar;
		private System.Windows.Forms.TextBox txtMin;
		private System.Windows.Forms.Label lblCapacity;
		private System.Windows.Forms.Label lblPar;
		private System.Windows.Forms.Label lblMin;
		private System.Windows.Forms.ToolStripMenuItem mniDeleteChanges;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtNewMax;
		private System.Windows.Forms.TextBox txtNewPar;
		private System.Windows.Forms.TextBox txtNewMin;
		private System.Windows.Forms.Label lblNewCapacity;
		private System.Windows.Forms.Label lblNewPar;
		private System.Windows.Forms.Label lblNewMin;
		private System.Windows.Forms.TextBox txtNewPrice;
		private System.Windows.Forms.TextBox txtPrice;
		private System.Windows.Forms.Label lblNewPrice;
		private System.Windows.Forms.Label lblPrice;
		private Infragistics.Win.Misc.UltraButton btnDefault;
		private Infragistics.Win.Misc.UltraButton btnCopy;
		private Infragistics.Win.Misc.UltraButton btnSaveAs;
		private System.Windows.Forms.ToolStripMenuItem mniEditLanes;
		private Infragistics.Win.Misc.UltraButton btnText;
		private Infragistics.Win.Misc.UltraButton btnImages;
		private System.Windows.Forms.ToolStripMenuItem mniSpaceToSales;
		private System.Windows.Forms.ToolTip laneInfoTooltip;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem mniDisable;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem sellThroughToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniEnableSellThrough;
		private System.Windows.Forms.ToolStripMenuItem mniDisableSellThrough;
		private System.Windows.Forms.ImageList icons32;
		private System.Windows.Forms.ImageList icons16;
		private System.Windows.Forms.CheckBox chkShowIcons;
		private System.Windows.Forms.ToolStripMenuItem menuItemToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniEnableMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mniDisableMenuItem;
		private System.Windows.Forms.ToolTip dexMismatchTooltip;
	}
}
