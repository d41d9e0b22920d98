using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Windows.Forms;
namespace Cytatra.VendSys.UserControls
{
	partial class LocationDialog
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationDialog));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			this.txtDescription = new UltraTextEditor();
			this.lblDescription = new UltraLabel();
			this.chkActive = new UltraCheckEditor();
			this.btnCancel = new UltraButton();
			this.btnSave = new UltraButton();
			this.trkTuesday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
			this.trkWednesday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
			this.trkThursday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
			this.trkFriday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
			this.trkSaturday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
			this.edtEstServiceTime = new UltraMaskedEdit();
			this.lblEstServiceTime = new UltraLabel();
			this.edtClosingTime = new UltraMaskedEdit();
			this.lblClosingTime = new UltraLabel();
			this.lblOpeningTime = new UltraLabel();
			this.numTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblTotal = new UltraLabel();
			this.lblSun = new UltraLabel();
			this.lblMon = new UltraLabel();
			this.lblTue = new UltraLabel();
			this.lblWed = new UltraLabel();
			this.lblThu = new UltraLabel();
			this.lblFri = new UltraLabel();
			this.lblSat = new UltraLabel();
			this.gbForcastedWeightings = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblAutoCalculate = new System.Windows.Forms.LinkLabel();
			this.numSunday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.numSaturday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.numFriday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.numThursday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.numWednesday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.numTuesday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.numMonday = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.trkSunday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
			this.trkMonday = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
			this.edtOpeningTime = new UltraMaskedEdit();
			this.chkShowAdvanced = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkWednesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkThursday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSaturday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkSunday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkTuesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.chkMonday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkFriday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblNumber = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trkTuesday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trkWednesday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trkThursday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trkFriday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trkSaturday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbForcastedWeightings)).BeginInit();
			this.gbForcastedWeightings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSunday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSaturday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFriday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numThursday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWednesday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTuesday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMonday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trkSunday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trkMonday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShowAdvanced)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWednesday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkThursday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSaturday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSunday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTuesday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkMonday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFriday)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumber)).BeginInit();
			this.SuspendLayout();
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.MaxLength = 50;
			this.txtDescription.Name = "txtDescription";
			// 
			// appearance1
			// 
			resources.ApplyResources(appearance1, "appearance1");
			this.lblDescription.Appearance = appearance1;
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			// 
			// chkActive
			// 
			this.chkActive.Checked = true;
			this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.chkActive, "chkActive");
			this.chkActive.Name = "chkActive";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, "btnSave");
			this.btnSave.Name = "btnSave";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// trkTuesday
			// 
			resources.ApplyResources(this.trkTuesday, "trkTuesday");
			this.trkTuesday.MaxValue = 30;
			this.trkTuesday.Name = "trkTuesday";
			this.trkTuesday.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trkTuesday.Value = 10;
			this.trkTuesday.ValueObject = 10;
			this.trkTuesday.ValueChanged += new System.EventHandler(this.trkTuesday_ValueChanged);
			// 
			// trkWednesday
			// 
			resources.ApplyResources(this.trkWednesday, "trkWednesday");
			this.trkWednesday.MaxValue = 30;
			this.trkWednesday.Name = "trkWednesday";
			this.trkWednesday.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trkWednesday.Value = 10;
			this.trkWednesday.ValueObject = 10;
			this.trkWednesday.ValueChanged += new System.EventHandler(this.trkWednesday_ValueChanged);
			// 
			// trkThursday
			// 
			resources.ApplyResources(this.trkThursday, "trkThursday");
			this.trkThursday.MaxValue = 30;
			this.trkThursday.Name = "trkThursday";
			this.trkThursday.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trkThursday.Value = 10;
			this.trkThursday.ValueObject = 10;
			this.trkThursday.ValueChanged += new System.EventHandler(this.trkThursday_ValueChanged);
			// 
			// trkFriday
			// 
			resources.ApplyResources(this.trkFriday, "trkFriday");
			this.trkFriday.MaxValue = 30;
			this.trkFriday.Name = "trkFriday";
			this.trkFriday.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trkFriday.Value = 10;
			this.trkFriday.ValueObject = 10;
			this.trkFriday.ValueChanged += new System.EventHandler(this.trkFriday_ValueChanged);
			// 
			// trkSaturday
			// 
			resources.ApplyResources(this.trkSaturday, "trkSaturday");
			this.trkSaturday.MaxValue = 30;
			this.trkSaturday.Name = "trkSaturday";
			this.trkSaturday.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trkSaturday.Value = 10;
			this.trkSaturday.ValueObject = 10;
			this.trkSaturday.ValueChanged += new System.EventHandler(this.trkSaturday_ValueChanged);
			// 
			// edtEstServiceTime
			// 
			this.edtEstServiceTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
			this.edtEstServiceTime.InputMask = "{time}";
			resources.ApplyResources(this.edtEstServiceTime, "edtEstServiceTime");
			this.edtEstServiceTime.Name = "edtEstServiceTime";
			this.edtEstServiceTime.NonAutoSizeHeight = 20;
			// 
			// appearance2
			// 
			resources.ApplyResources(appearance2, "appearance2");
			this.lblEstServiceTime.Appearance = appearance2;
			resources.ApplyResources(this.lblEstServiceTime, "lblEstServiceTime");
			this.lblEstServiceTime.Name = "lblEstServiceTime";
			// 
			// edtClosingTime
			// 
			this.edtClosingTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
			this.edtClosingTime.InputMask = "{time}";
			resources.ApplyResources(this.edtClosingTime, "edtClosingTime");
			this.edtClosingTime.Name = "edtClosingTime";
			this.edtClosingTime.NonAutoSizeHeight = 20;
			// 
			// appearance3
			// 
			resources.ApplyResources(appearance3, "appearance3");
			this.lblClosingTime.Appearance = appearance3;
			resources.ApplyResources(this.lblClosingTime, "lblClosingTime");
			this.lblClosingTime.Name = "lblClosingTime";
			// 
			// appearance4
			// 
			resources.ApplyResources(appearance4, "appearance4");
			this.lblOpeningTime.Appearance = appearance4;
			resources.ApplyResources(this.lblOpeningTime, "lblOpeningTime");
			this.lblOpeningTime.Name = "lblOpeningTime";
			// 
			// numTotal
			// 
			resources.ApplyResources(this.numTotal, "numTotal");
			this.numTotal.MaskInput = "nn.n";
			this.numTotal.MaxValue = 21m;
			this.numTotal.MinValue = 0;
			this.numTotal.Name = "numTotal";
			this.numTotal.Nullable = true;
			this.numTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numTotal.ReadOnly = true;
			this.numTotal.Value = 7.0m;
			// 
			// appearance5
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance5, "appearance5");
			this.lblTotal.Appearance = appearance5;
			resources.ApplyResources(this.lblTotal, "lblTotal");
			this.lblTotal.Name = "lblTotal";
			// 
			// appearance6
			// 
			appearance6.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance6, "appearance6");
			this.lblSun.Appearance = appearance6;
			resources.ApplyResources(this.lblSun, "lblSun");
			this.lblSun.Name = "lblSun";
			// 
			// appearance7
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance7, "appearance7");
			this.lblMon.Appearance = appearance7;
			resources.ApplyResources(this.lblMon, "lblMon");
			this.lblMon.Name = "lblMon";
			// 
			// appearance8
			// 
			appearance8.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance8, "appearance8");
			this.lblTue.Appearance = appearance8;
			resources.ApplyResources(this.lblTue, "lblTue");
			this.lblTue.Name = "lblTue";
			// 
			// appearance9
			// 
			appearance9.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance9, "appearance9");
			this.lblWed.Appearance = appearance9;
			resources.ApplyResources(this.lblWed, "lblWed");
			this.lblWed.Name = "lblWed";
			// 
			// appearance10
			// 
			appearance10.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance10, "appearance10");
			this.lblThu.Appearance = appearance10;
			resources.ApplyResources(this.lblThu, "lblThu");
			this.lblThu.Name = "lblThu";
			// 
			// appearance11
			// 
			appearance11.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance11, "appearance11");
			this.lblFri.Appearance = appearance11;
			resources.ApplyResources(this.lblFri, "lblFri");
			this.lblFri.Name = "lblFri";
			// 
			// appearance12
			// 
			appearance12.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance12, "appearance12");
			this.lblSat.Appearance = appearance12;
			resources.ApplyResources(this.lblSat, "lblSat");
			this.lblSat.Name = "lblSat";
			// 
			// gbForcastedWeightings
			// 
			this.gbForcastedWeightings.Controls.Add(this.lblAutoCalculate);
			this.gbForcastedWeightings.Controls.Add(this.numSunday);
			this.gbForcastedWeightings.Controls.Add(this.numSaturday);
			this.gbForcastedWeightings.Controls.Add(this.numFriday);
			this.gbForcastedWeightings.Controls.Add(this.numThursday);
			this.gbForcastedWeightings.Controls.Add(this.numWednesday);
			this.gbForcastedWeightings.Controls.Add(this.numTuesday);
			this.gbForcastedWeightings.Controls.Add(this.numMonday);
			this.gbForcastedWeightings.Controls.Add(this.ultraLabel1);
			this.gbForcastedWeightings.Controls.Add(this.trkSunday);
			this.gbForcastedWeightings.Controls.Add(this.trkMonday);
			this.gbForcastedWeightings.Controls.Add(this.lblSat);
			this.gbForcastedWeightings.Controls.Add(this.trkTuesday);
			this.gbForcastedWeightings.Controls.Add(this.lblFri);
			this.gbForcastedWeightings.Controls.Add(this.trkWednesday);
			this.gbForcastedWeightings.Controls.Add(this.lblThu);
			this.gbForcastedWeightings.Controls.Add(this.trkThursday);
			this.gbForcastedWeightings.Controls.Add(this.lblWed);
			this.gbForcastedWeightings.Controls.Add(this.trkFriday);
			this.gbForcastedWeightings.Controls.Add(this.lblTue);
			this.gbForcastedWeightings.Controls.Add(this.trkSaturday);
			this.gbForcastedWeightings.Controls.Add(this.lblMon);
			this.gbForcastedWeightings.Controls.Add(this.lblTotal);
			this.gbForcastedWeightings.Controls.Add(this.lblSun);
			this.gbForcastedWeightings.Controls.Add(this.numTotal);
			resources.ApplyResources(this.gbForcastedWeightings, "gbForcastedWeightings");
			this.gbForcastedWeightings.Name = "gbForcastedWeightings";
			// 
			// lblAutoCalculate
			// 
			resources.ApplyResources(this.lblAutoCalculate, "lblAutoCalculate");
			this.lblAutoCalculate.Name = "lblAutoCalculate";
			this.lblAutoCalculate.TabStop = true;
			this.lblAutoCalculate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAutoCalculate_LinkClicked);
			// 
			// appearance13
			// 
			resources.ApplyResources(appearance13, "appearance13");
			this.numSunday.Appearance = appearance13;
			resources.ApplyResources(this.numSunday, "numSunday");
			this.numSunday.MaskInput = "n.n";
			this.numSunday.MaxValue = 3;
			this.numSunday.MinValue = 0;
			this.numSunday.Name = "numSunday";
			this.numSunday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numSunday.PromptChar = ' ';
			this.numSunday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numSunday.SpinIncrement = 0.1m;
			this.numSunday.Value = 1m;
			this.numSunday.ValueChanged += new System.EventHandler(this.numSunday_ValueChanged);
			// 
			// appearance14
			// 
			resources.ApplyResources(appearance14, "appearance14");
			this.numSaturday.Appearance = appearance14;
			resources.ApplyResources(this.numSaturday, "numSaturday");
			this.numSaturday.MaskInput = "n.n";
			this.numSaturday.MaxValue = 3;
			this.numSaturday.MinValue = 0;
			this.numSaturday.Name = "numSaturday";
			this.numSaturday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numSaturday.PromptChar = ' ';
			this.numSaturday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numSaturday.SpinIncrement = 0.1m;
			this.numSaturday.Value = 1m;
			this.numSaturday.ValueChanged += new System.EventHandler(this.numSaturday_ValueChanged);
			// 
			// appearance15
			// 
			resources.ApplyResources(appearance15, "appearance15");
			this.numFriday.Appearance = appearance15;
			resources.ApplyResources(this.numFriday, "numFriday");
			this.numFriday.MaskInput = "n.n";
			this.numFriday.MaxValue = 3;
			this.numFriday.MinValue = 0;
			this.numFriday.Name = "numFriday";
			this.numFriday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numFriday.PromptChar = ' ';
			this.numFriday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numFriday.SpinIncrement = 0.1m;
			this.numFriday.Value = 1m;
			this.numFriday.ValueChanged += new System.EventHandler(this.numFriday_ValueChanged);
			// 
			// appearance16
			// 
			resources.ApplyResources(appearance16, "appearance16");
			this.numThursday.Appearance = appearance16;
			resources.ApplyResources(this.numThursday, "numThursday");
			this.numThursday.MaskInput = "n.n";
			this.numThursday.MaxValue = 3;
			this.numThursday.MinValue = 0;
			this.numThursday.Name = "numThursday";
			this.numThursday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numThursday.PromptChar = ' ';
			this.numThursday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numThursday.SpinIncrement = 0.1m;
			this.numThursday.Value = 1m;
			this.numThursday.ValueChanged += new System.EventHandler(this.numThursday_ValueChanged);
			// 
			// appearance17
			// 
			resources.ApplyResources(appearance17, "appearance17");
			this.numWednesday.Appearance = appearance17;
			resources.ApplyResources(this.numWednesday, "numWednesday");
			this.numWednesday.MaskInput = "n.n";
			this.numWednesday.MaxValue = 3;
			this.numWednesday.MinValue = 0;
			this.numWednesday.Name = "numWednesday";
			this.numWednesday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numWednesday.PromptChar = ' ';
			this.numWednesday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numWednesday.SpinIncrement = 0.1m;
			this.numWednesday.Value = 1m;
			this.numWednesday.ValueChanged += new System.EventHandler(this.numWednesday_ValueChanged);
			// 
			// appearance18
			// 
			resources.ApplyResources(appearance18, "appearance18");
			this.numTuesday.Appearance = appearance18;
			resources.ApplyResources(this.numTuesday, "numTuesday");
			this.numTuesday.MaskInput = "n.n";
			this.numTuesday.MaxValue = 3;
			this.numTuesday.MinValue = 0;
			this.numTuesday.Name = "numTuesday";
			this.numTuesday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numTuesday.PromptChar = ' ';
			this.numTuesday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numTuesday.SpinIncrement = 0.1m;
			this.numTuesday.Value = 1m;
			this.numTuesday.ValueChanged += new System.EventHandler(this.numTuesday_ValueChanged);
			// 
			// appearance19
			// 
			resources.ApplyResources(appearance19, "appearance19");
			this.numMonday.Appearance = appearance19;
			resources.ApplyResources(this.numMonday, "numMonday");
			this.numMonday.MaskInput = "n.n";
			this.numMonday.MaxValue = 3;
			this.numMonday.MinValue = 0;
			this.numMonday.Name = "numMonday";
			this.numMonday.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.numMonday.PromptChar = ' ';
			this.numMonday.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numMonday.SpinIncrement = 0.1m;
			this.numMonday.Value = 1m;
			this.numMonday.ValueChanged += new System.EventHandler(this.numMonday_ValueChanged);
			// 
			// appearance20
			// 
			appearance20.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance20, "appearance20");
			this.ultraLabel1.Appearance = appearance20;
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// trkSunday
			// 
			resources.ApplyResources(this.trkSunday, "trkSunday");
			this.trkSunday.MaxValue = 30;
			this.trkSunday.Name = "trkSunday";
			this.trkSunday.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trkSunday.Value = 10;
			this.trkSunday.ValueObject = 10;
			this.trkSunday.ValueChanged += new System.EventHandler(this.trkSunday_ValueChanged);
			// 
			// trkMonday
			// 
			resources.ApplyResources(this.trkMonday, "trkMonday");
			this.trkMonday.MaxValue = 30;
			this.trkMonday.Name = "trkMonday";
			this.trkMonday.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trkMonday.Value = 10;
			this.trkMonday.ValueObject = 10;
			this.trkMonday.ValueChanged += new System.EventHandler(this.trkMonday_ValueChanged);
			// 
			// edtOpeningTime
			// 
			this.edtOpeningTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
			this.edtOpeningTime.InputMask = "{time}";
			resources.ApplyResources(this.edtOpeningTime, "edtOpeningTime");
			this.edtOpeningTime.Name = "edtOpeningTime";
			this.edtOpeningTime.NonAutoSizeHeight = 20;
			// 
			// chkShowAdvanced
			// 
			this.chkShowAdvanced.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			resources.ApplyResources(this.chkShowAdvanced, "chkShowAdvanced");
			this.chkShowAdvanced.Name = "chkShowAdvanced";
			this.chkShowAdvanced.CheckedChanged += new System.EventHandler(this.chkShowAdvanced_CheckedChanged);
			// 
			// appearance21
			// 
			resources.ApplyResources(appearance21, "appearance21");
			this.chkWednesday.Appearance = appearance21;
			this.chkWednesday.BackColor = System.Drawing.Color.Transparent;
			this.chkWednesday.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkWednesday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			resources.ApplyResources(this.chkWednesday, "chkWednesday");
			this.chkWednesday.Name = "chkWednesday";
			// 
			// appearance22
			// 
			resources.ApplyResources(appearance22, "appearance22");
			this.chkThursday.Appearance = appearance22;
			this.chkThursday.BackColor = System.Drawing.Color.Transparent;
			this.chkThursday.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkThursday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			resources.ApplyResources(this.chkThursday, "chkThursday");
			this.chkThursday.Name = "chkThursday";
			// 
			// appearance23
			// 
			resources.ApplyResources(appearance23, "appearance23");
			this.chkSaturday.Appearance = appearance23;
			this.chkSaturday.BackColor = System.Drawing.Color.Transparent;
			this.chkSaturday.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkSaturday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			resources.ApplyResources(this.chkSaturday, "chkSaturday");
			this.chkSaturday.Name = "chkSaturday";
			// 
			// appearance24
			// 
			resources.ApplyResources(appearance24, "appearance24");
			this.chkSunday.Appearance = appearance24;
			this.chkSunday.BackColor = System.Drawing.Color.Transparent;
			this.chkSunday.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkSunday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			resources.ApplyResources(this.chkSunday, "chkSunday");
			this.chkSunday.Name = "chkSunday";
			// 
			// appearance25
			// 
			resources.ApplyResources(appearance25, "appearance25");
			this.chkTuesday.Appearance = appearance25;
			this.chkTuesday.BackColor = System.Drawing.Color.Transparent;
			this.chkTuesday.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkTuesday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			resources.ApplyResources(this.chkTuesday, "chkTuesday");
			this.chkTuesday.Name = "chkTuesday";
			// 
			// appearance26
			// 
			appearance26.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance26, "appearance26");
			this.ultraLabel9.Appearance = appearance26;
			resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
			this.ultraLabel9.Name = "ultraLabel9";
			// 
			// appearance27
			// 
			resources.ApplyResources(appearance27, "appearance27");
			this.chkMonday.Appearance = appearance27;
			this.chkMonday.BackColor = System.Drawing.Color.Transparent;
			this.chkMonday.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkMonday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			resources.ApplyResources(this.chkMonday, "chkMonday");
			this.chkMonday.Name = "chkMonday";
			// 
			// appearance28
			// 
			resources.ApplyResources(appearance28, "appearance28");
			this.chkFriday.Appearance = appearance28;
			this.chkFriday.BackColor = System.Drawing.Color.Transparent;
			this.chkFriday.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkFriday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			resources.ApplyResources(this.chkFriday, "chkFriday");
			this.chkFriday.Name = "chkFriday";
			// 
			// txtNumber
			// 
			resources.ApplyResources(this.txtNumber, "txtNumber");
			this.txtNumber.MaxLength = 13;
			this.txtNumber.Name = "txtNumber";
			// 
			// appearance29
			// 
			resources.ApplyResources(appearance29, "appearance29");
			this.lblNumber.Appearance = appearance29;
			resources.ApplyResources(this.lblNumber, "lblNumber");
			this.lblNumber.Name = "lblNumber";
			// 
			// LocationDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txtNumber);
			this.Controls.Add(this.lblNumber);
			this.Controls.Add(this.chkWednesday);
			this.Controls.Add(this.chkThursday);
			this.Controls.Add(this.chkSaturday);
			this.Controls.Add(this.chkSunday);
			this.Controls.Add(this.chkTuesday);
			this.Controls.Add(this.ultraLabel9);
			this.Controls.Add(this.chkMonday);
			this.Controls.Add(this.chkFriday);
			this.Controls.Add(this.chkShowAdvanced);
			this.Controls.Add(this.edtOpeningTime);
			this.Controls.Add(this.gbForcastedWeightings);
			this.Controls.Add(this.edtEstServiceTime);
			this.Controls.Add(this.lblEstServiceTime);
			this.Controls.Add(this.edtClosingTime);
			this.Controls.Add(this.lblClosingTime);
			this.Controls.Add(this.lblOpeningTime);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.chkActive);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.lblDescription);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LocationDialog";
			this.Shown += new System.EventHandler(this.LocationDialog_Shown);
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trkTuesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trkWednesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trkThursday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trkFriday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trkSaturday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbForcastedWeightings)).EndInit();
			this.gbForcastedWeightings.ResumeLayout(false);
			this.gbForcastedWeightings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSunday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSaturday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFriday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numThursday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWednesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTuesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMonday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trkSunday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trkMonday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShowAdvanced)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWednesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkThursday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSaturday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSunday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTuesday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkMonday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFriday)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumber)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
		private Infragistics.Win.Misc.UltraLabel lblDescription;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnSave;
		private Infragistics.Win.UltraWinEditors.UltraTrackBar trkTuesday;
		private Infragistics.Win.UltraWinEditors.UltraTrackBar trkWednesday;
		private Infragistics.Win.UltraWinEditors.UltraTrackBar trkThursday;
		private Infragistics.Win.UltraWinEditors.UltraTrackBar trkFriday;
		private Infragistics.Win.UltraWinEditors.UltraTrackBar trkSaturday;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtEstServiceTime;
		private Infragistics.Win.Misc.UltraLabel lblEstServiceTime;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtClosingTime;
		private Infragistics.Win.Misc.UltraLabel lblClosingTime;
		private Infragistics.Win.Misc.UltraLabel lblOpeningTime;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numTotal;
		private Infragistics.Win.Misc.UltraLabel lblTotal;
		private Infragistics.Win.Misc.UltraLabel lblSun;
		private Infragistics.Win.Misc.UltraLabel lblMon;
		private Infragistics.Win.Misc.UltraLabel lblTue;
		private Infragistics.Win.Misc.UltraLabel lblWed;
		private Infragistics.Win.Misc.UltraLabel lblThu;
		private Infragistics.Win.Misc.UltraLabel lblFri;
		private Infragistics.Win.Misc.UltraLabel lblSat;
		private Infragistics.Win.Misc.UltraGroupBox gbForcastedWeightings;
		private Infragistics.Win.UltraWinEditors.UltraTrackBar trkSunday;
		private Infragistics.Win.UltraWinEditors.UltraTrackBar trkMonday;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numSunday;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numSaturday;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numFriday;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numThursday;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numWednesday;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numTuesday;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMonday;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit edtOpeningTime;
		private System.Windows.Forms.LinkLabel lblAutoCalculate;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowAdvanced;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWednesday;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkThursday;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSaturday;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSunday;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTuesday;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMonday;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFriday;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumber;
		private Infragistics.Win.Misc.UltraLabel lblNumber;
	}
}
