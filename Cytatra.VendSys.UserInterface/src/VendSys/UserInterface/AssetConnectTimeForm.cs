/*
 * Shows a modal dialog that proposes a connection time and lets the user edit it, holding the
 * value in one date-time editor. The constructor seeds the editor from the caller's last
 * connection time, and the Load handler selects the editor for typing. The hour and minute buttons
 * each rewrite one part of the editor's value from the integer in the clicked button's Tag. Save
 * closes with OK only when the editor reports a valid date, and Cancel closes through its own
 * DialogResult. The caller then reads ConnectTime, which returns the editor's current value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// This dialog lets the user pick the next connection time by typing hh:mm or using the hour
    /// and minute buttons.
    /// </summary>
    public class AssetConnectTimeForm : BaseBlankForm
    {
        /// <summary>
        /// Designer container that Dispose releases when it is non-null.
        /// </summary>
        private IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btn1;
        private Infragistics.Win.Misc.UltraButton btn2;
        private Infragistics.Win.Misc.UltraButton btn3;
        private Infragistics.Win.Misc.UltraButton btn4;
        private Infragistics.Win.Misc.UltraButton btn5;
        private Infragistics.Win.Misc.UltraButton btn6;
        private Infragistics.Win.Misc.UltraButton btn7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btn8;
        private Infragistics.Win.Misc.UltraButton btn9;
        private Infragistics.Win.Misc.UltraButton btn10;
        private Infragistics.Win.Misc.UltraButton btn11;
        private Infragistics.Win.Misc.UltraButton btn12;
        private Infragistics.Win.Misc.UltraButton btn13;
        private Infragistics.Win.Misc.UltraButton btn14;
        private Infragistics.Win.Misc.UltraButton btn15;
        private Infragistics.Win.Misc.UltraButton btn16;
        private Infragistics.Win.Misc.UltraButton btn17;
        private Infragistics.Win.Misc.UltraButton btn18;
        private Infragistics.Win.Misc.UltraButton btn19;
        private Infragistics.Win.Misc.UltraButton btn20;
        private Infragistics.Win.Misc.UltraButton btn21;
        private Infragistics.Win.Misc.UltraButton btn22;
        private Infragistics.Win.Misc.UltraButton btn23;
        private Infragistics.Win.Misc.UltraButton btn24;
        private Infragistics.Win.Misc.UltraLabel lblAM;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton btn10Min;
        private Infragistics.Win.Misc.UltraButton btn15Min;
        private Infragistics.Win.Misc.UltraButton btn20Min;
        private Infragistics.Win.Misc.UltraButton btn25Min;
        private Infragistics.Win.Misc.UltraButton btn30Min;
        private Infragistics.Win.Misc.UltraButton btn35Min;
        private Infragistics.Win.Misc.UltraButton btn40Min;
        private Infragistics.Win.Misc.UltraButton btn45Min;
        private Infragistics.Win.Misc.UltraButton btn50Min;
        private Infragistics.Win.Misc.UltraButton btn55Min;
        private Infragistics.Win.Misc.UltraButton btn5Min;
        private Infragistics.Win.Misc.UltraButton btn0Min;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        /// <summary>
        /// The one place the chosen time is kept. Its mask shows only hh:mm, so the date part comes
        /// from the constructor and the hour buttons, not from typing.
        /// </summary>
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpConnectTime;

        /// <summary>
        /// This holds the editor value whether the dialog was saved or cancelled. Check the
        /// DialogResult before using it.
        /// </summary>
        public DateTime ConnectTime => dtpConnectTime.DateTime;

        public AssetConnectTimeForm(DateTime lastConnectTime)
        {
            // This must run before the editor is assigned, because it creates dtpConnectTime and
            // wires every click handler.
            InitializeComponent();
            // The editor starts one hour after the last connection. At 23:30 this moves the date
            // to the next day.
            dtpConnectTime.DateTime = lastConnectTime.AddHours(1);
        }

        private void AssetConnectTimeForm_Load(object sender, EventArgs e)
        {
            // Selecting the whole value lets typed digits replace the proposed time.
            dtpConnectTime.Focus();
            dtpConnectTime.SelectAll();
        }

        /// <summary>
        /// btnSave has no DialogResult of its own, so this handler alone decides whether the dialog
        /// closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dtpConnectTime.IsDateValid)
            {
                // Setting DialogResult closes the modal dialog. An invalid time leaves the dialog
                // open.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Passing this as the owner keeps the warning above the modal dialog.
                MessageBox.Show(this, "Please enter a valid time (24 hr format).", "Invalid connection time", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        private void btnQuickTimeHour_Click(object sender, EventArgs e)
        {
            // Every button wired to this handler needs a Tag that holds an integer. Without one,
            // int.Parse or ToString throws.
            SetQuickTimeHour(int.Parse(((Infragistics.Win.Misc.UltraButton)sender).Tag.ToString()));
        }

        private void btnQuickTimeMinute_Click(object sender, EventArgs e)
        {
            // The minute Tags run from 0 to 55 in steps of 5, so the result always lands on a
            // five-minute mark and the seconds stay as they were.
            SetQuickTimeMinute(int.Parse(((Infragistics.Win.Misc.UltraButton)sender).Tag.ToString()));
        }

        private void SetQuickTimeHour(int hours)
        {
            DateTime dtStart;

            // Clearing the hour and adding the chosen one keeps the date, minutes and seconds. For
            // example, 14:37 with 9 gives 09:37 on the same day. The 24 button instead gives 00:37
            // on the following day.
            dtStart = dtpConnectTime.DateTime.Subtract(TimeSpan.FromHours(dtpConnectTime.DateTime.Hour));
            // The result is written back to the editor, so each click starts from the latest
            // value. Pressing 24 twice moves the date forward two days, because the second press
            // starts at hour 0 of the new day.
            dtpConnectTime.DateTime = dtStart.Add(TimeSpan.FromHours(hours));
        }

        private void SetQuickTimeMinute(int minutes)
        {
            DateTime dtStart;

            // Only the minute is replaced, and the hour and date stay the same. For example, 14:37
            // with 15 gives 14:15.
            dtStart = dtpConnectTime.DateTime.Subtract(TimeSpan.FromMinutes(dtpConnectTime.DateTime.Minute));
            // Because the Tags stay below 60, the sum stays inside the current hour, and the hour
            // and date are untouched.
            dtpConnectTime.DateTime = dtStart.Add(TimeSpan.FromMinutes(minutes));
        }

        private void dtpConnectTime_ValueChanged(object sender, EventArgs e)
        {
        }


        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not when disposing
            // is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always call the base so the form's own resources are released as well.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and text come from the form's resource file. The Tag values, event wiring,
        /// Cancel's DialogResult and the hh:mm mask are set in code here. Every hour or minute
        /// button needs both an integer Tag and a Click hookup to take part.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetConnectTimeForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btn1 = new Infragistics.Win.Misc.UltraButton();
            this.btn2 = new Infragistics.Win.Misc.UltraButton();
            this.btn3 = new Infragistics.Win.Misc.UltraButton();
            this.btn4 = new Infragistics.Win.Misc.UltraButton();
            this.btn5 = new Infragistics.Win.Misc.UltraButton();
            this.btn6 = new Infragistics.Win.Misc.UltraButton();
            this.btn7 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btn8 = new Infragistics.Win.Misc.UltraButton();
            this.btn9 = new Infragistics.Win.Misc.UltraButton();
            this.btn10 = new Infragistics.Win.Misc.UltraButton();
            this.btn11 = new Infragistics.Win.Misc.UltraButton();
            this.btn12 = new Infragistics.Win.Misc.UltraButton();
            this.btn13 = new Infragistics.Win.Misc.UltraButton();
            this.btn14 = new Infragistics.Win.Misc.UltraButton();
            this.btn15 = new Infragistics.Win.Misc.UltraButton();
            this.btn16 = new Infragistics.Win.Misc.UltraButton();
            this.btn17 = new Infragistics.Win.Misc.UltraButton();
            this.btn18 = new Infragistics.Win.Misc.UltraButton();
            this.btn19 = new Infragistics.Win.Misc.UltraButton();
            this.btn20 = new Infragistics.Win.Misc.UltraButton();
            this.btn21 = new Infragistics.Win.Misc.UltraButton();
            this.btn22 = new Infragistics.Win.Misc.UltraButton();
            this.btn23 = new Infragistics.Win.Misc.UltraButton();
            this.btn24 = new Infragistics.Win.Misc.UltraButton();
            this.lblAM = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.btn10Min = new Infragistics.Win.Misc.UltraButton();
            this.btn15Min = new Infragistics.Win.Misc.UltraButton();
            this.btn20Min = new Infragistics.Win.Misc.UltraButton();
            this.btn25Min = new Infragistics.Win.Misc.UltraButton();
            this.btn30Min = new Infragistics.Win.Misc.UltraButton();
            this.btn35Min = new Infragistics.Win.Misc.UltraButton();
            this.btn40Min = new Infragistics.Win.Misc.UltraButton();
            this.btn45Min = new Infragistics.Win.Misc.UltraButton();
            this.btn50Min = new Infragistics.Win.Misc.UltraButton();
            this.btn55Min = new Infragistics.Win.Misc.UltraButton();
            this.btn5Min = new Infragistics.Win.Misc.UltraButton();
            this.btn0Min = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpConnectTime = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.dtpConnectTime)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel1.Appearance = appearance1;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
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
            // 
            // btn1
            // 
            resources.ApplyResources(this.btn1, "btn1");
            this.btn1.Name = "btn1";
            this.btn1.Tag = "1";
            this.btn1.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn2
            // 
            resources.ApplyResources(this.btn2, "btn2");
            this.btn2.Name = "btn2";
            this.btn2.Tag = "2";
            this.btn2.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn3
            // 
            resources.ApplyResources(this.btn3, "btn3");
            this.btn3.Name = "btn3";
            this.btn3.Tag = "3";
            this.btn3.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn4
            // 
            resources.ApplyResources(this.btn4, "btn4");
            this.btn4.Name = "btn4";
            this.btn4.Tag = "4";
            this.btn4.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn5
            // 
            resources.ApplyResources(this.btn5, "btn5");
            this.btn5.Name = "btn5";
            this.btn5.Tag = "5";
            this.btn5.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn6
            // 
            resources.ApplyResources(this.btn6, "btn6");
            this.btn6.Name = "btn6";
            this.btn6.Tag = "6";
            this.btn6.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn7
            // 
            resources.ApplyResources(this.btn7, "btn7");
            this.btn7.Name = "btn7";
            this.btn7.Tag = "7";
            this.btn7.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel2.Appearance = appearance2;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // btn8
            // 
            resources.ApplyResources(this.btn8, "btn8");
            this.btn8.Name = "btn8";
            this.btn8.Tag = "8";
            this.btn8.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn9
            // 
            resources.ApplyResources(this.btn9, "btn9");
            this.btn9.Name = "btn9";
            this.btn9.Tag = "9";
            this.btn9.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn10
            // 
            resources.ApplyResources(this.btn10, "btn10");
            this.btn10.Name = "btn10";
            this.btn10.Tag = "10";
            this.btn10.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn11
            // 
            resources.ApplyResources(this.btn11, "btn11");
            this.btn11.Name = "btn11";
            this.btn11.Tag = "11";
            this.btn11.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn12
            // 
            resources.ApplyResources(this.btn12, "btn12");
            this.btn12.Name = "btn12";
            this.btn12.Tag = "12";
            this.btn12.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn13
            // 
            resources.ApplyResources(this.btn13, "btn13");
            this.btn13.Name = "btn13";
            this.btn13.Tag = "13";
            this.btn13.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn14
            // 
            resources.ApplyResources(this.btn14, "btn14");
            this.btn14.Name = "btn14";
            this.btn14.Tag = "14";
            this.btn14.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn15
            // 
            resources.ApplyResources(this.btn15, "btn15");
            this.btn15.Name = "btn15";
            this.btn15.Tag = "15";
            this.btn15.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn16
            // 
            resources.ApplyResources(this.btn16, "btn16");
            this.btn16.Name = "btn16";
            this.btn16.Tag = "16";
            this.btn16.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn17
            // 
            resources.ApplyResources(this.btn17, "btn17");
            this.btn17.Name = "btn17";
            this.btn17.Tag = "17";
            this.btn17.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn18
            // 
            resources.ApplyResources(this.btn18, "btn18");
            this.btn18.Name = "btn18";
            this.btn18.Tag = "18";
            this.btn18.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn19
            // 
            resources.ApplyResources(this.btn19, "btn19");
            this.btn19.Name = "btn19";
            this.btn19.Tag = "19";
            this.btn19.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn20
            // 
            resources.ApplyResources(this.btn20, "btn20");
            this.btn20.Name = "btn20";
            this.btn20.Tag = "20";
            this.btn20.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn21
            // 
            resources.ApplyResources(this.btn21, "btn21");
            this.btn21.Name = "btn21";
            this.btn21.Tag = "21";
            this.btn21.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn22
            // 
            resources.ApplyResources(this.btn22, "btn22");
            this.btn22.Name = "btn22";
            this.btn22.Tag = "22";
            this.btn22.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn23
            // 
            resources.ApplyResources(this.btn23, "btn23");
            this.btn23.Name = "btn23";
            this.btn23.Tag = "23";
            this.btn23.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // btn24
            // 
            resources.ApplyResources(this.btn24, "btn24");
            this.btn24.Name = "btn24";
            this.btn24.Tag = "24";
            this.btn24.Click += new System.EventHandler(this.btnQuickTimeHour_Click);
            // 
            // lblAM
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblAM.Appearance = appearance3;
            resources.ApplyResources(this.lblAM, "lblAM");
            this.lblAM.Name = "lblAM";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabel3.Appearance = appearance4;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabel4.Appearance = appearance5;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // btn10Min
            // 
            resources.ApplyResources(this.btn10Min, "btn10Min");
            this.btn10Min.Name = "btn10Min";
            this.btn10Min.Tag = "10";
            this.btn10Min.Click += new System.EventHandler(this.btnQuickTimeMinute_Click);
            // 
            // btn15Min
            // 
            resources.ApplyResources(this.btn15Min, "btn15Min");
            this.btn15Min.Name = "btn15Min";
            this.btn15Min.Tag = "15";
            this.btn15Min.Click += new System.EventHandler(this.btnQuickTimeMinute_Click);
            // 
            // btn20Min
            // 
            resources.ApplyResources(this.btn20Min, "btn20Min");
            this.btn20Min.Name = "btn20Min";
            this.btn20Min.Tag = "20";
            this.btn20Min.Click += new System.EventHandler(this.btnQuickTimeMinute_Click);
            // 
            // btn25Min
            // 
            resources.ApplyResources(this.btn25Min, "btn25Min");
            this.btn25Min.Name = "btn25Min";
            this.btn25Min.Tag = "25";
            this.btn25Min.Click += new System.EventHandler(this.btnQuickTimeMinute_Click);
            // 
            // btn30Min
            // 
            resources.ApplyResources(this.btn30Min, "btn30Min");
            this.btn30Min.Name = "btn30Min";
            this.btn30Min.Tag = "30";
            this.btn30Min.Click += new System.EventHandler(this.btnQuickTimeMinute_Click);
            // 
            // btn35Min
            // 
            resources.ApplyResources(this.btn35Min, "btn35Min");
            this.btn35Min.Name = "btn35Min";
            this.btn35Min.Tag = "35";
            this.btn35Min.Click += new System.EventHandler(this.btnQuickTimeMinute_Click);
            // 
            // btn40Min
            // 
            resources.ApplyResources(this.btn40Min, "btn40Min");
            this.btn40Min.Name = "btn40Min";
            this.btn40Min.Tag = "40";
            this.btn40Min.Click += new System.EventHandler(this.btnQuickTimeMinute_Click);
            // 
            // btn45Min
            // 
            resources.ApplyResources(this.btn45Min, "btn45Min");
            this.btn45Min.Name = "btn45Min";
            this.btn45Min.Tag = "45";
            this.btn45Min.Click += new System.EventHandler(this.btnQuickTimeMinute_Click);
            // 
            // btn50Min
            // 
            resources.ApplyResources(this.btn50Min, "btn50Min");
            this.btn50Min.Name = "btn50Min";
            this.btn50Min.Tag = "50";
            this.btn50Min.Click += new System.EventHandler(this.btnQuickTimeMinute_Click);
            // 
            // btn55Min
            // 
            resources.ApplyResources(this.btn55Min, "btn55Min");
            this.btn55Min.Name = "btn55Min";
            this.btn55Min.Tag = "55";
            this.btn55Min.Click += new System.EventHandler(this.btnQuickTimeMinute_Click);
            // 
            // btn5Min
            // 
            resources.ApplyResources(this.btn5Min, "btn5Min");
            this.btn5Min.Name = "btn5Min";
            this.btn5Min.Tag = "5";
            this.btn5Min.Click += new System.EventHandler(this.btnQuickTimeMinute_Click);
            // 
            // btn0Min
            // 
            resources.ApplyResources(this.btn0Min, "btn0Min");
            this.btn0Min.Name = "btn0Min";
            this.btn0Min.Tag = "0";
            this.btn0Min.Click += new System.EventHandler(this.btnQuickTimeMinute_Click);
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabel5.Appearance = appearance6;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // dtpConnectTime
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.dtpConnectTime.Appearance = appearance7;
            this.dtpConnectTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            resources.ApplyResources(this.dtpConnectTime, "dtpConnectTime");
            this.dtpConnectTime.MaskInput = "{LOC}hh:mm";
            this.dtpConnectTime.Name = "dtpConnectTime";
            this.dtpConnectTime.ValueChanged += new System.EventHandler(this.dtpConnectTime_ValueChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtpConnectTime);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.lblAM);
            this.Controls.Add(this.btn24);
            this.Controls.Add(this.btn12);
            this.Controls.Add(this.btn23);
            this.Controls.Add(this.btn11);
            this.Controls.Add(this.btn22);
            this.Controls.Add(this.btn10);
            this.Controls.Add(this.btn21);
            this.Controls.Add(this.btn9);
            this.Controls.Add(this.btn20);
            this.Controls.Add(this.btn8);
            this.Controls.Add(this.btn19);
            this.Controls.Add(this.btn7);
            this.Controls.Add(this.btn18);
            this.Controls.Add(this.btn17);
            this.Controls.Add(this.btn6);
            this.Controls.Add(this.btn16);
            this.Controls.Add(this.btn5);
            this.Controls.Add(this.btn15);
            this.Controls.Add(this.btn4);
            this.Controls.Add(this.btn14);
            this.Controls.Add(this.btn3);
            this.Controls.Add(this.btn55Min);
            this.Controls.Add(this.btn50Min);
            this.Controls.Add(this.btn45Min);
            this.Controls.Add(this.btn40Min);
            this.Controls.Add(this.btn35Min);
            this.Controls.Add(this.btn30Min);
            this.Controls.Add(this.btn25Min);
            this.Controls.Add(this.btn20Min);
            this.Controls.Add(this.btn15Min);
            this.Controls.Add(this.btn0Min);
            this.Controls.Add(this.btn5Min);
            this.Controls.Add(this.btn10Min);
            this.Controls.Add(this.btn13);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.btn1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssetConnectTimeForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AssetConnectTimeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtpConnectTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
