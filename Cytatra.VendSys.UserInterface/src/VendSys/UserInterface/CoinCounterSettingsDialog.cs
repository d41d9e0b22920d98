/*
 * Shows a dialog for a coin counter's serial-port settings and writes them back through
 * PortSettings. On Load, the combos are filled with their choices first. Then every control is
 * bound by property name to PortSettings.CurrentSettings, and that object is kept in the settings
 * field. Save checks that each combo has an item selected, and only then passes that same object
 * to PortSettings.SaveSettings and closes with OK.
 */
using System;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Coin_Counters;

namespace Cytatra.VendSys.UserInterface
{
    public class CoinCounterSettingsDialog : BaseBlankForm
    {
        #region Attributes

        /// <summary>
        /// Set from PortSettings.CurrentSettings when the form loads, so it stays null until Load
        /// has run; SaveSettings passes it on as it is.
        /// </summary>
        private PortSettings settings;

        private System.ComponentModel.IContainer components;
        private UltraButton btnSave;
        private UltraButton btnCancel;
        private UltraComboEditor cmbComPort;
        private UltraLabel lblComPort;
        private UltraLabel lblBitsPerSecond;
        private UltraLabel lblDataBits;
        private UltraComboEditor cmbBitsPerSecond;
        private UltraLabel lblParity;
        private UltraLabel lblStopBits;
        private UltraLabel lblFlowControl;
        private UltraComboEditor cmbDataBits;
        private UltraComboEditor cmbParity;
        private UltraComboEditor cmbStopBits;
        private UltraComboEditor cmbFlowControl;
        private UltraCheckEditor chkNoAcknowledgement;

        #endregion

        #region Constructors

        public CoinCounterSettingsDialog()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save is also the AcceptButton, so Enter ends here too. The designer gives btnSave no
            // DialogResult, so a failed check leaves the dialog open.
            if (this.ValidateForm())
            {
                this.SaveSettings();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer already gives btnCancel a DialogResult of Cancel and makes it the
            // CancelButton, so Escape closes the dialog the same way without saving.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void CoinCounterSettingsDialog_Load(object sender, EventArgs e)
        {
            // The lists are filled before binding, so each combo already holds its choices when it
            // is bound to a settings value.
            this.LoadCombos();
            this.BindCurrentSettings();
        }

        #endregion

        #region Methods 

        /// <summary>
        /// Checks the combos in screen order and returns false at the first one with no item, so
        /// each click passes on only that combo's message. The check box is not validated.
        /// </summary>
        private bool ValidateForm()
        {
            if (!Validator.ValidateComboEditorItemNotNull(this.cmbComPort, "Select a COM port (default COM1)"))
            {
                return false;
            }

            if (!Validator.ValidateComboEditorItemNotNull(this.cmbBitsPerSecond, "Select the bits per second (default 9600)"))
            {
                return false;
            }

            if (!Validator.ValidateComboEditorItemNotNull(this.cmbDataBits, "Select the data bits (default 8)"))
            {
                return false;
            }


            if (!Validator.ValidateComboEditorItemNotNull(this.cmbParity, "Select the parity (default None)"))
            {
                return false;
            }

            if (!Validator.ValidateComboEditorItemNotNull(this.cmbStopBits, "Select the stop bits (default 1)"))
            {
                return false;
            }

            if(!Validator.ValidateComboEditorItemNotNull(this.cmbFlowControl, "Select the flow control (default None)"))
            {
                return false;
            }

            return true;
        }

        private void SaveSettings()
        {
            PortSettings.SaveSettings(this.settings);
        }

        private void LoadCombos()
        {
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            this.cmbComPort.DataSource = ports;

            // GetPortNames can return an empty array on a machine without serial ports; then
            // nothing is selected and ValidateForm stops at the COM port combo.
            if(this.cmbComPort.Items.Count > 0)
            {
                this.cmbComPort.SelectedIndex = 0;
            }

            this.cmbBitsPerSecond.DataSource = new string[] { "75", "110", "134", "150", "300", "600", "1200", "1800", "2400", "4800", "7200", "9600", "14400", "19200", "38400", "57600", "115200", "128000" };
            this.cmbDataBits.DataSource = new string[] { "4", "5", "6", "7", "8" };
            // Parity and stop bits list the enum values themselves, while the other combos list
            // strings.
            this.cmbParity.DataSource = Enum.GetValues(typeof(System.IO.Ports.Parity));
            this.cmbStopBits.DataSource = Enum.GetValues(typeof(System.IO.Ports.StopBits));
            this.cmbFlowControl.DataSource = new string[] { "Xon / Xoff", "Hardware", "None" };
        }

        /// <summary>
        /// Bind the fields on the corresponding combos from the current settings of the <see cref="PortSettings"/> class.
        /// </summary>
        private void BindCurrentSettings()
        {
            // The property names passed below are plain strings and must match the properties on
            // PortSettings.
            this.settings = PortSettings.CurrentSettings;

            Binder.BindComboEditor(this.cmbComPort, this.settings, "ComPort");
            Binder.BindComboEditor(this.cmbBitsPerSecond, this.settings, "BitsPerSecond");
            Binder.BindComboEditor(this.cmbDataBits, this.settings, "DataBits");
            Binder.BindComboEditor(this.cmbParity, this.settings, "Parity");
            Binder.BindComboEditor(this.cmbStopBits, this.settings, "StopBits");
            Binder.BindComboEditor(this.cmbFlowControl, this.settings, "FlowControl");

            Binder.BindCheckEditor(this.chkNoAcknowledgement, this.settings, "NoAcknowledgement");
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control takes its text and layout from the form's resources, and every combo uses
        /// DropDownList, so only listed items can be picked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoinCounterSettingsDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.btnSave = new UltraButton();
            this.btnCancel = new UltraButton();
            this.cmbComPort = new UltraComboEditor();
            this.lblComPort = new UltraLabel();
            this.lblBitsPerSecond = new UltraLabel();
            this.lblDataBits = new UltraLabel();
            this.cmbBitsPerSecond = new UltraComboEditor();
            this.lblParity = new UltraLabel();
            this.lblStopBits = new UltraLabel();
            this.lblFlowControl = new UltraLabel();
            this.cmbDataBits = new UltraComboEditor();
            this.cmbParity = new UltraComboEditor();
            this.cmbStopBits = new UltraComboEditor();
            this.cmbFlowControl = new UltraComboEditor();
            this.chkNoAcknowledgement = new UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBitsPerSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataBits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStopBits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFlowControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoAcknowledgement)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbComPort
            // 
            this.cmbComPort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbComPort, "cmbComPort");
            this.cmbComPort.MaxDropDownItems = 50;
            this.cmbComPort.Name = "cmbComPort";
            // 
            // lblComPort
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblComPort.Appearance = appearance1;
            resources.ApplyResources(this.lblComPort, "lblComPort");
            this.lblComPort.Name = "lblComPort";
            // 
            // lblBitsPerSecond
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblBitsPerSecond.Appearance = appearance2;
            resources.ApplyResources(this.lblBitsPerSecond, "lblBitsPerSecond");
            this.lblBitsPerSecond.Name = "lblBitsPerSecond";
            // 
            // lblDataBits
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblDataBits.Appearance = appearance3;
            resources.ApplyResources(this.lblDataBits, "lblDataBits");
            this.lblDataBits.Name = "lblDataBits";
            // 
            // cmbBitsPerSecond
            // 
            this.cmbBitsPerSecond.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbBitsPerSecond, "cmbBitsPerSecond");
            this.cmbBitsPerSecond.MaxDropDownItems = 50;
            this.cmbBitsPerSecond.Name = "cmbBitsPerSecond";
            // 
            // lblParity
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblParity.Appearance = appearance4;
            resources.ApplyResources(this.lblParity, "lblParity");
            this.lblParity.Name = "lblParity";
            // 
            // lblStopBits
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblStopBits.Appearance = appearance5;
            resources.ApplyResources(this.lblStopBits, "lblStopBits");
            this.lblStopBits.Name = "lblStopBits";
            // 
            // lblFlowControl
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblFlowControl.Appearance = appearance6;
            resources.ApplyResources(this.lblFlowControl, "lblFlowControl");
            this.lblFlowControl.Name = "lblFlowControl";
            // 
            // cmbDataBits
            // 
            this.cmbDataBits.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbDataBits, "cmbDataBits");
            this.cmbDataBits.MaxDropDownItems = 50;
            this.cmbDataBits.Name = "cmbDataBits";
            // 
            // cmbParity
            // 
            this.cmbParity.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbParity, "cmbParity");
            this.cmbParity.MaxDropDownItems = 50;
            this.cmbParity.Name = "cmbParity";
            // 
            // cmbStopBits
            // 
            this.cmbStopBits.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbStopBits, "cmbStopBits");
            this.cmbStopBits.MaxDropDownItems = 50;
            this.cmbStopBits.Name = "cmbStopBits";
            // 
            // cmbFlowControl
            // 
            this.cmbFlowControl.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbFlowControl, "cmbFlowControl");
            this.cmbFlowControl.MaxDropDownItems = 50;
            this.cmbFlowControl.Name = "cmbFlowControl";
            // 
            // chkNoAcknowledgement
            // 
            this.chkNoAcknowledgement.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.chkNoAcknowledgement, "chkNoAcknowledgement");
            this.chkNoAcknowledgement.Name = "chkNoAcknowledgement";
            // 
            // CoinCounterSettingsDialog
            // 
            this.AcceptButton = this.btnSave;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.chkNoAcknowledgement);
            this.Controls.Add(this.lblFlowControl);
            this.Controls.Add(this.lblStopBits);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.lblDataBits);
            this.Controls.Add(this.lblBitsPerSecond);
            this.Controls.Add(this.lblComPort);
            this.Controls.Add(this.cmbFlowControl);
            this.Controls.Add(this.cmbStopBits);
            this.Controls.Add(this.cmbParity);
            this.Controls.Add(this.cmbDataBits);
            this.Controls.Add(this.cmbBitsPerSecond);
            this.Controls.Add(this.cmbComPort);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CoinCounterSettingsDialog";
            this.Load += new System.EventHandler(this.CoinCounterSettingsDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbComPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBitsPerSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataBits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStopBits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFlowControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoAcknowledgement)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
