namespace Cytatra.VendSys.UserControls
{
    partial class ScheduleEditor2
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

        #region Component Designer generated code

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
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            this.btn1 = new Infragistics.Win.Misc.UltraButton();
            this.btn2 = new Infragistics.Win.Misc.UltraButton();
            this.btn3 = new Infragistics.Win.Misc.UltraButton();
            this.btn4 = new Infragistics.Win.Misc.UltraButton();
            this.btn5 = new Infragistics.Win.Misc.UltraButton();
            this.btn6 = new Infragistics.Win.Misc.UltraButton();
            this.btn7 = new Infragistics.Win.Misc.UltraButton();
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
            this.btn25 = new Infragistics.Win.Misc.UltraButton();
            this.btn26 = new Infragistics.Win.Misc.UltraButton();
            this.btn27 = new Infragistics.Win.Misc.UltraButton();
            this.btn28 = new Infragistics.Win.Misc.UltraButton();
            this.btnMoreWeeks = new Infragistics.Win.Misc.UltraButton();
            this.btnFewerWeeks = new Infragistics.Win.Misc.UltraButton();
            this.btnCalendar = new Infragistics.Win.Misc.UltraButton();
            this.pnlServiceSchedule = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.btnGreen = new Infragistics.Win.Misc.UltraButton();
            this.lblService = new Infragistics.Win.Misc.UltraLabel();
            this.lblCollect = new Infragistics.Win.Misc.UltraLabel();
            this.btnIc28 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc21 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc14 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc7 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc27 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc20 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc13 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc6 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc26 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc19 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc12 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc5 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc25 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc18 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc11 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc4 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc24 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc17 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc10 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc3 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc23 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc16 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc9 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc2 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc22 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc15 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc8 = new Infragistics.Win.Misc.UltraButton();
            this.btnIc1 = new Infragistics.Win.Misc.UltraButton();
            this.pnlForcedInventoryCount = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButton25 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblServiceScheduleHelper = new Infragistics.Win.Misc.UltraLabel();
            this.pnlServiceSchedule.ClientArea.SuspendLayout();
            this.pnlServiceSchedule.SuspendLayout();
            this.pnlForcedInventoryCount.ClientArea.SuspendLayout();
            this.pnlForcedInventoryCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.btn1.Appearance = appearance1;
            this.btn1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn1.Location = new System.Drawing.Point(30, 2);
            this.btn1.Margin = new System.Windows.Forms.Padding(0);
            this.btn1.Name = "btn1";
            this.btn1.ShowFocusRect = false;
            this.btn1.ShowOutline = false;
            this.btn1.Size = new System.Drawing.Size(16, 16);
            this.btn1.TabIndex = 0;
            this.btn1.Text = "M";
            this.btn1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn1.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn2
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.btn2.Appearance = appearance2;
            this.btn2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2.Location = new System.Drawing.Point(43, 2);
            this.btn2.Margin = new System.Windows.Forms.Padding(0);
            this.btn2.Name = "btn2";
            this.btn2.ShowFocusRect = false;
            this.btn2.ShowOutline = false;
            this.btn2.Size = new System.Drawing.Size(16, 16);
            this.btn2.TabIndex = 0;
            this.btn2.Text = "T";
            this.btn2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn2.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn3
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.btn3.Appearance = appearance3;
            this.btn3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn3.Location = new System.Drawing.Point(56, 2);
            this.btn3.Margin = new System.Windows.Forms.Padding(0);
            this.btn3.Name = "btn3";
            this.btn3.ShowFocusRect = false;
            this.btn3.ShowOutline = false;
            this.btn3.Size = new System.Drawing.Size(16, 16);
            this.btn3.TabIndex = 0;
            this.btn3.Text = "W";
            this.btn3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn3.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn4
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.btn4.Appearance = appearance4;
            this.btn4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn4.Location = new System.Drawing.Point(69, 2);
            this.btn4.Margin = new System.Windows.Forms.Padding(0);
            this.btn4.Name = "btn4";
            this.btn4.ShowFocusRect = false;
            this.btn4.ShowOutline = false;
            this.btn4.Size = new System.Drawing.Size(16, 16);
            this.btn4.TabIndex = 0;
            this.btn4.Text = "Th";
            this.btn4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn4.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn5
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.btn5.Appearance = appearance5;
            this.btn5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn5.Location = new System.Drawing.Point(82, 2);
            this.btn5.Margin = new System.Windows.Forms.Padding(0);
            this.btn5.Name = "btn5";
            this.btn5.ShowFocusRect = false;
            this.btn5.ShowOutline = false;
            this.btn5.Size = new System.Drawing.Size(16, 16);
            this.btn5.TabIndex = 0;
            this.btn5.Text = "F";
            this.btn5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn5.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn6
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.btn6.Appearance = appearance6;
            this.btn6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn6.Location = new System.Drawing.Point(95, 2);
            this.btn6.Margin = new System.Windows.Forms.Padding(0);
            this.btn6.Name = "btn6";
            this.btn6.ShowFocusRect = false;
            this.btn6.ShowOutline = false;
            this.btn6.Size = new System.Drawing.Size(16, 16);
            this.btn6.TabIndex = 0;
            this.btn6.Text = "Sa";
            this.btn6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn6.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn7
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.btn7.Appearance = appearance7;
            this.btn7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn7.Location = new System.Drawing.Point(109, 2);
            this.btn7.Margin = new System.Windows.Forms.Padding(0);
            this.btn7.Name = "btn7";
            this.btn7.ShowFocusRect = false;
            this.btn7.ShowOutline = false;
            this.btn7.Size = new System.Drawing.Size(14, 16);
            this.btn7.TabIndex = 0;
            this.btn7.Text = "S";
            this.btn7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn7.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn8
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.btn8.Appearance = appearance8;
            this.btn8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn8.Location = new System.Drawing.Point(123, 2);
            this.btn8.Margin = new System.Windows.Forms.Padding(0);
            this.btn8.Name = "btn8";
            this.btn8.ShowFocusRect = false;
            this.btn8.ShowOutline = false;
            this.btn8.Size = new System.Drawing.Size(16, 16);
            this.btn8.TabIndex = 0;
            this.btn8.Text = "M";
            this.btn8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn8.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn9
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.btn9.Appearance = appearance9;
            this.btn9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn9.Location = new System.Drawing.Point(135, 2);
            this.btn9.Margin = new System.Windows.Forms.Padding(0);
            this.btn9.Name = "btn9";
            this.btn9.ShowFocusRect = false;
            this.btn9.ShowOutline = false;
            this.btn9.Size = new System.Drawing.Size(16, 16);
            this.btn9.TabIndex = 0;
            this.btn9.Text = "T";
            this.btn9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn9.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn10
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.btn10.Appearance = appearance10;
            this.btn10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn10.Location = new System.Drawing.Point(148, 2);
            this.btn10.Margin = new System.Windows.Forms.Padding(0);
            this.btn10.Name = "btn10";
            this.btn10.ShowFocusRect = false;
            this.btn10.ShowOutline = false;
            this.btn10.Size = new System.Drawing.Size(16, 16);
            this.btn10.TabIndex = 0;
            this.btn10.Text = "W";
            this.btn10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn10.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn11
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.btn11.Appearance = appearance11;
            this.btn11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn11.Location = new System.Drawing.Point(161, 2);
            this.btn11.Margin = new System.Windows.Forms.Padding(0);
            this.btn11.Name = "btn11";
            this.btn11.ShowFocusRect = false;
            this.btn11.ShowOutline = false;
            this.btn11.Size = new System.Drawing.Size(16, 16);
            this.btn11.TabIndex = 0;
            this.btn11.Text = "Th";
            this.btn11.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn11.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn12
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.btn12.Appearance = appearance12;
            this.btn12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn12.Location = new System.Drawing.Point(174, 2);
            this.btn12.Margin = new System.Windows.Forms.Padding(0);
            this.btn12.Name = "btn12";
            this.btn12.ShowFocusRect = false;
            this.btn12.ShowOutline = false;
            this.btn12.Size = new System.Drawing.Size(16, 16);
            this.btn12.TabIndex = 0;
            this.btn12.Text = "F";
            this.btn12.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn12.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn13
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.btn13.Appearance = appearance13;
            this.btn13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn13.Location = new System.Drawing.Point(187, 2);
            this.btn13.Margin = new System.Windows.Forms.Padding(0);
            this.btn13.Name = "btn13";
            this.btn13.ShowFocusRect = false;
            this.btn13.ShowOutline = false;
            this.btn13.Size = new System.Drawing.Size(16, 16);
            this.btn13.TabIndex = 0;
            this.btn13.Text = "Sa";
            this.btn13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn13.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn14
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.btn14.Appearance = appearance14;
            this.btn14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn14.Location = new System.Drawing.Point(201, 2);
            this.btn14.Margin = new System.Windows.Forms.Padding(0);
            this.btn14.Name = "btn14";
            this.btn14.ShowFocusRect = false;
            this.btn14.ShowOutline = false;
            this.btn14.Size = new System.Drawing.Size(14, 16);
            this.btn14.TabIndex = 0;
            this.btn14.Text = "S";
            this.btn14.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn14.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn15
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.btn15.Appearance = appearance15;
            this.btn15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn15.Location = new System.Drawing.Point(215, 2);
            this.btn15.Margin = new System.Windows.Forms.Padding(0);
            this.btn15.Name = "btn15";
            this.btn15.ShowFocusRect = false;
            this.btn15.ShowOutline = false;
            this.btn15.Size = new System.Drawing.Size(16, 16);
            this.btn15.TabIndex = 0;
            this.btn15.Text = "M";
            this.btn15.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn15.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn16
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.btn16.Appearance = appearance16;
            this.btn16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn16.Location = new System.Drawing.Point(227, 2);
            this.btn16.Margin = new System.Windows.Forms.Padding(0);
            this.btn16.Name = "btn16";
            this.btn16.ShowFocusRect = false;
            this.btn16.ShowOutline = false;
            this.btn16.Size = new System.Drawing.Size(16, 16);
            this.btn16.TabIndex = 0;
            this.btn16.Text = "T";
            this.btn16.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn16.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn17
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.btn17.Appearance = appearance17;
            this.btn17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn17.Location = new System.Drawing.Point(240, 2);
            this.btn17.Margin = new System.Windows.Forms.Padding(0);
            this.btn17.Name = "btn17";
            this.btn17.ShowFocusRect = false;
            this.btn17.ShowOutline = false;
            this.btn17.Size = new System.Drawing.Size(16, 16);
            this.btn17.TabIndex = 0;
            this.btn17.Text = "W";
            this.btn17.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn17.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn18
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.btn18.Appearance = appearance18;
            this.btn18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn18.Location = new System.Drawing.Point(253, 2);
            this.btn18.Margin = new System.Windows.Forms.Padding(0);
            this.btn18.Name = "btn18";
            this.btn18.ShowFocusRect = false;
            this.btn18.ShowOutline = false;
            this.btn18.Size = new System.Drawing.Size(16, 16);
            this.btn18.TabIndex = 0;
            this.btn18.Text = "Th";
            this.btn18.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn18.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn19
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.btn19.Appearance = appearance19;
            this.btn19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn19.Location = new System.Drawing.Point(266, 2);
            this.btn19.Margin = new System.Windows.Forms.Padding(0);
            this.btn19.Name = "btn19";
            this.btn19.ShowFocusRect = false;
            this.btn19.ShowOutline = false;
            this.btn19.Size = new System.Drawing.Size(16, 16);
            this.btn19.TabIndex = 0;
            this.btn19.Text = "F";
            this.btn19.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn19.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn20
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.btn20.Appearance = appearance20;
            this.btn20.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn20.Location = new System.Drawing.Point(279, 2);
            this.btn20.Margin = new System.Windows.Forms.Padding(0);
            this.btn20.Name = "btn20";
            this.btn20.ShowFocusRect = false;
            this.btn20.ShowOutline = false;
            this.btn20.Size = new System.Drawing.Size(16, 16);
            this.btn20.TabIndex = 0;
            this.btn20.Text = "Sa";
            this.btn20.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn20.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn21
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.btn21.Appearance = appearance21;
            this.btn21.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn21.Location = new System.Drawing.Point(293, 2);
            this.btn21.Margin = new System.Windows.Forms.Padding(0);
            this.btn21.Name = "btn21";
            this.btn21.ShowFocusRect = false;
            this.btn21.ShowOutline = false;
            this.btn21.Size = new System.Drawing.Size(14, 16);
            this.btn21.TabIndex = 0;
            this.btn21.Text = "S";
            this.btn21.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn21.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn22
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.btn22.Appearance = appearance22;
            this.btn22.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn22.Location = new System.Drawing.Point(307, 2);
            this.btn22.Margin = new System.Windows.Forms.Padding(0);
            this.btn22.Name = "btn22";
            this.btn22.ShowFocusRect = false;
            this.btn22.ShowOutline = false;
            this.btn22.Size = new System.Drawing.Size(16, 16);
            this.btn22.TabIndex = 0;
            this.btn22.Text = "M";
            this.btn22.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn22.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn23
            // 
            appearance23.BackColor = System.Drawing.Color.White;
            this.btn23.Appearance = appearance23;
            this.btn23.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn23.Location = new System.Drawing.Point(319, 2);
            this.btn23.Margin = new System.Windows.Forms.Padding(0);
            this.btn23.Name = "btn23";
            this.btn23.ShowFocusRect = false;
            this.btn23.ShowOutline = false;
            this.btn23.Size = new System.Drawing.Size(16, 16);
            this.btn23.TabIndex = 0;
            this.btn23.Text = "T";
            this.btn23.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn23.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn24
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            this.btn24.Appearance = appearance24;
            this.btn24.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn24.Location = new System.Drawing.Point(332, 2);
            this.btn24.Margin = new System.Windows.Forms.Padding(0);
            this.btn24.Name = "btn24";
            this.btn24.ShowFocusRect = false;
            this.btn24.ShowOutline = false;
            this.btn24.Size = new System.Drawing.Size(16, 16);
            this.btn24.TabIndex = 0;
            this.btn24.Text = "W";
            this.btn24.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn24.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn25
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            this.btn25.Appearance = appearance25;
            this.btn25.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn25.Location = new System.Drawing.Point(345, 2);
            this.btn25.Margin = new System.Windows.Forms.Padding(0);
            this.btn25.Name = "btn25";
            this.btn25.ShowFocusRect = false;
            this.btn25.ShowOutline = false;
            this.btn25.Size = new System.Drawing.Size(16, 16);
            this.btn25.TabIndex = 0;
            this.btn25.Text = "Th";
            this.btn25.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn25.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn26
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            this.btn26.Appearance = appearance26;
            this.btn26.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn26.Location = new System.Drawing.Point(358, 2);
            this.btn26.Margin = new System.Windows.Forms.Padding(0);
            this.btn26.Name = "btn26";
            this.btn26.ShowFocusRect = false;
            this.btn26.ShowOutline = false;
            this.btn26.Size = new System.Drawing.Size(16, 16);
            this.btn26.TabIndex = 0;
            this.btn26.Text = "F";
            this.btn26.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn26.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn27
            // 
            appearance27.BackColor = System.Drawing.Color.White;
            this.btn27.Appearance = appearance27;
            this.btn27.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn27.Location = new System.Drawing.Point(371, 2);
            this.btn27.Margin = new System.Windows.Forms.Padding(0);
            this.btn27.Name = "btn27";
            this.btn27.ShowFocusRect = false;
            this.btn27.ShowOutline = false;
            this.btn27.Size = new System.Drawing.Size(16, 16);
            this.btn27.TabIndex = 0;
            this.btn27.Text = "Sa";
            this.btn27.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn27.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btn28
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            this.btn28.Appearance = appearance28;
            this.btn28.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn28.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn28.Location = new System.Drawing.Point(385, 2);
            this.btn28.Margin = new System.Windows.Forms.Padding(0);
            this.btn28.Name = "btn28";
            this.btn28.ShowFocusRect = false;
            this.btn28.ShowOutline = false;
            this.btn28.Size = new System.Drawing.Size(14, 16);
            this.btn28.TabIndex = 0;
            this.btn28.Text = "S";
            this.btn28.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn28.Click += new System.EventHandler(this.scheduleButton_Click);
            // 
            // btnMoreWeeks
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            this.btnMoreWeeks.Appearance = appearance29;
            this.btnMoreWeeks.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnMoreWeeks.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.btnMoreWeeks.Location = new System.Drawing.Point(15, 0);
            this.btnMoreWeeks.Margin = new System.Windows.Forms.Padding(0);
            this.btnMoreWeeks.Name = "btnMoreWeeks";
            this.btnMoreWeeks.Size = new System.Drawing.Size(14, 20);
            this.btnMoreWeeks.TabIndex = 1;
            this.btnMoreWeeks.Text = ">";
            this.btnMoreWeeks.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnMoreWeeks.Click += new System.EventHandler(this.btnMoreWeeks_Click);
            // 
            // btnFewerWeeks
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            this.btnFewerWeeks.Appearance = appearance30;
            this.btnFewerWeeks.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnFewerWeeks.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.btnFewerWeeks.Location = new System.Drawing.Point(0, 0);
            this.btnFewerWeeks.Margin = new System.Windows.Forms.Padding(0);
            this.btnFewerWeeks.Name = "btnFewerWeeks";
            this.btnFewerWeeks.Size = new System.Drawing.Size(14, 20);
            this.btnFewerWeeks.TabIndex = 1;
            this.btnFewerWeeks.Text = "<";
            this.btnFewerWeeks.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnFewerWeeks.Click += new System.EventHandler(this.btnFewerWeeks_Click);
            // 
            // btnCalendar
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            this.btnCalendar.Appearance = appearance31;
            this.btnCalendar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnCalendar.Location = new System.Drawing.Point(0, 21);
            this.btnCalendar.Name = "btnCalendar";
            this.btnCalendar.Size = new System.Drawing.Size(29, 20);
            this.btnCalendar.TabIndex = 2;
            this.btnCalendar.Text = "cal";
            this.btnCalendar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnCalendar.Click += new System.EventHandler(this.btnCalendar_Click);
            // 
            // pnlServiceSchedule
            // 
            // 
            // pnlServiceSchedule.ClientArea
            // 
            this.pnlServiceSchedule.ClientArea.Controls.Add(this.ultraButton1);
            this.pnlServiceSchedule.ClientArea.Controls.Add(this.btnGreen);
            this.pnlServiceSchedule.ClientArea.Controls.Add(this.lblService);
            this.pnlServiceSchedule.ClientArea.Controls.Add(this.lblCollect);
            this.pnlServiceSchedule.ClientArea.Controls.Add(this.lblServiceScheduleHelper);
            this.pnlServiceSchedule.Location = new System.Drawing.Point(131, -1);
            this.pnlServiceSchedule.Name = "pnlServiceSchedule";
            this.pnlServiceSchedule.Size = new System.Drawing.Size(266, 20);
            this.pnlServiceSchedule.TabIndex = 4;
            // 
            // ultraButton1
            // 
            appearance32.BackColor = System.Drawing.Color.Khaki;
            this.ultraButton1.Appearance = appearance32;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ultraButton1.Enabled = false;
            this.ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton1.Location = new System.Drawing.Point(198, 3);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.ShowFocusRect = false;
            this.ultraButton1.ShowOutline = false;
            this.ultraButton1.Size = new System.Drawing.Size(16, 16);
            this.ultraButton1.TabIndex = 4;
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnGreen
            // 
            appearance33.BackColor = System.Drawing.Color.LightGreen;
            this.btnGreen.Appearance = appearance33;
            this.btnGreen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnGreen.Enabled = false;
            this.btnGreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGreen.Location = new System.Drawing.Point(119, 3);
            this.btnGreen.Margin = new System.Windows.Forms.Padding(0);
            this.btnGreen.Name = "btnGreen";
            this.btnGreen.ShowFocusRect = false;
            this.btnGreen.ShowOutline = false;
            this.btnGreen.Size = new System.Drawing.Size(16, 16);
            this.btnGreen.TabIndex = 4;
            this.btnGreen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblService
            // 
            this.lblService.Location = new System.Drawing.Point(217, 3);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(48, 16);
            this.lblService.TabIndex = 3;
            this.lblService.Text = "service";
            // 
            // lblCollect
            // 
            this.lblCollect.Location = new System.Drawing.Point(138, 3);
            this.lblCollect.Name = "lblCollect";
            this.lblCollect.Size = new System.Drawing.Size(48, 16);
            this.lblCollect.TabIndex = 3;
            this.lblCollect.Text = "collect";
            // 
            // btnIc28
            // 
            appearance34.BackColor = System.Drawing.Color.White;
            this.btnIc28.Appearance = appearance34;
            this.btnIc28.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc28.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc28.Location = new System.Drawing.Point(385, 23);
            this.btnIc28.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc28.Name = "btnIc28";
            this.btnIc28.ShowFocusRect = false;
            this.btnIc28.ShowOutline = false;
            this.btnIc28.Size = new System.Drawing.Size(14, 16);
            this.btnIc28.TabIndex = 5;
            this.btnIc28.Text = "S";
            this.btnIc28.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc28.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc21
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            this.btnIc21.Appearance = appearance35;
            this.btnIc21.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc21.Location = new System.Drawing.Point(293, 23);
            this.btnIc21.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc21.Name = "btnIc21";
            this.btnIc21.ShowFocusRect = false;
            this.btnIc21.ShowOutline = false;
            this.btnIc21.Size = new System.Drawing.Size(14, 16);
            this.btnIc21.TabIndex = 30;
            this.btnIc21.Text = "S";
            this.btnIc21.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc21.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc14
            // 
            appearance36.BackColor = System.Drawing.Color.White;
            this.btnIc14.Appearance = appearance36;
            this.btnIc14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc14.Location = new System.Drawing.Point(201, 23);
            this.btnIc14.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc14.Name = "btnIc14";
            this.btnIc14.ShowFocusRect = false;
            this.btnIc14.ShowOutline = false;
            this.btnIc14.Size = new System.Drawing.Size(14, 16);
            this.btnIc14.TabIndex = 29;
            this.btnIc14.Text = "S";
            this.btnIc14.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc14.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc7
            // 
            appearance37.BackColor = System.Drawing.Color.White;
            this.btnIc7.Appearance = appearance37;
            this.btnIc7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc7.Location = new System.Drawing.Point(109, 23);
            this.btnIc7.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc7.Name = "btnIc7";
            this.btnIc7.ShowFocusRect = false;
            this.btnIc7.ShowOutline = false;
            this.btnIc7.Size = new System.Drawing.Size(14, 16);
            this.btnIc7.TabIndex = 28;
            this.btnIc7.Text = "S";
            this.btnIc7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc7.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc27
            // 
            appearance38.BackColor = System.Drawing.Color.White;
            this.btnIc27.Appearance = appearance38;
            this.btnIc27.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc27.Location = new System.Drawing.Point(371, 23);
            this.btnIc27.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc27.Name = "btnIc27";
            this.btnIc27.ShowFocusRect = false;
            this.btnIc27.ShowOutline = false;
            this.btnIc27.Size = new System.Drawing.Size(16, 16);
            this.btnIc27.TabIndex = 27;
            this.btnIc27.Text = "Sa";
            this.btnIc27.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc27.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc20
            // 
            appearance39.BackColor = System.Drawing.Color.White;
            this.btnIc20.Appearance = appearance39;
            this.btnIc20.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc20.Location = new System.Drawing.Point(279, 23);
            this.btnIc20.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc20.Name = "btnIc20";
            this.btnIc20.ShowFocusRect = false;
            this.btnIc20.ShowOutline = false;
            this.btnIc20.Size = new System.Drawing.Size(16, 16);
            this.btnIc20.TabIndex = 26;
            this.btnIc20.Text = "Sa";
            this.btnIc20.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc20.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc13
            // 
            appearance40.BackColor = System.Drawing.Color.White;
            this.btnIc13.Appearance = appearance40;
            this.btnIc13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc13.Location = new System.Drawing.Point(187, 23);
            this.btnIc13.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc13.Name = "btnIc13";
            this.btnIc13.ShowFocusRect = false;
            this.btnIc13.ShowOutline = false;
            this.btnIc13.Size = new System.Drawing.Size(16, 16);
            this.btnIc13.TabIndex = 25;
            this.btnIc13.Text = "Sa";
            this.btnIc13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc13.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc6
            // 
            appearance41.BackColor = System.Drawing.Color.White;
            this.btnIc6.Appearance = appearance41;
            this.btnIc6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc6.Location = new System.Drawing.Point(95, 23);
            this.btnIc6.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc6.Name = "btnIc6";
            this.btnIc6.ShowFocusRect = false;
            this.btnIc6.ShowOutline = false;
            this.btnIc6.Size = new System.Drawing.Size(16, 16);
            this.btnIc6.TabIndex = 24;
            this.btnIc6.Text = "Sa";
            this.btnIc6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc6.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc26
            // 
            appearance42.BackColor = System.Drawing.Color.White;
            this.btnIc26.Appearance = appearance42;
            this.btnIc26.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc26.Location = new System.Drawing.Point(358, 23);
            this.btnIc26.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc26.Name = "btnIc26";
            this.btnIc26.ShowFocusRect = false;
            this.btnIc26.ShowOutline = false;
            this.btnIc26.Size = new System.Drawing.Size(16, 16);
            this.btnIc26.TabIndex = 23;
            this.btnIc26.Text = "F";
            this.btnIc26.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc26.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc19
            // 
            appearance43.BackColor = System.Drawing.Color.White;
            this.btnIc19.Appearance = appearance43;
            this.btnIc19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc19.Location = new System.Drawing.Point(266, 23);
            this.btnIc19.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc19.Name = "btnIc19";
            this.btnIc19.ShowFocusRect = false;
            this.btnIc19.ShowOutline = false;
            this.btnIc19.Size = new System.Drawing.Size(16, 16);
            this.btnIc19.TabIndex = 22;
            this.btnIc19.Text = "F";
            this.btnIc19.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc19.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc12
            // 
            appearance44.BackColor = System.Drawing.Color.White;
            this.btnIc12.Appearance = appearance44;
            this.btnIc12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc12.Location = new System.Drawing.Point(174, 23);
            this.btnIc12.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc12.Name = "btnIc12";
            this.btnIc12.ShowFocusRect = false;
            this.btnIc12.ShowOutline = false;
            this.btnIc12.Size = new System.Drawing.Size(16, 16);
            this.btnIc12.TabIndex = 21;
            this.btnIc12.Text = "F";
            this.btnIc12.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc12.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc5
            // 
            appearance45.BackColor = System.Drawing.Color.White;
            this.btnIc5.Appearance = appearance45;
            this.btnIc5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc5.Location = new System.Drawing.Point(82, 23);
            this.btnIc5.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc5.Name = "btnIc5";
            this.btnIc5.ShowFocusRect = false;
            this.btnIc5.ShowOutline = false;
            this.btnIc5.Size = new System.Drawing.Size(16, 16);
            this.btnIc5.TabIndex = 20;
            this.btnIc5.Text = "F";
            this.btnIc5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc5.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc25
            // 
            appearance46.BackColor = System.Drawing.Color.White;
            this.btnIc25.Appearance = appearance46;
            this.btnIc25.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc25.Location = new System.Drawing.Point(345, 23);
            this.btnIc25.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc25.Name = "btnIc25";
            this.btnIc25.ShowFocusRect = false;
            this.btnIc25.ShowOutline = false;
            this.btnIc25.Size = new System.Drawing.Size(16, 16);
            this.btnIc25.TabIndex = 19;
            this.btnIc25.Text = "Th";
            this.btnIc25.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc25.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc18
            // 
            appearance47.BackColor = System.Drawing.Color.White;
            this.btnIc18.Appearance = appearance47;
            this.btnIc18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc18.Location = new System.Drawing.Point(253, 23);
            this.btnIc18.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc18.Name = "btnIc18";
            this.btnIc18.ShowFocusRect = false;
            this.btnIc18.ShowOutline = false;
            this.btnIc18.Size = new System.Drawing.Size(16, 16);
            this.btnIc18.TabIndex = 18;
            this.btnIc18.Text = "Th";
            this.btnIc18.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc18.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc11
            // 
            appearance48.BackColor = System.Drawing.Color.White;
            this.btnIc11.Appearance = appearance48;
            this.btnIc11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc11.Location = new System.Drawing.Point(161, 23);
            this.btnIc11.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc11.Name = "btnIc11";
            this.btnIc11.ShowFocusRect = false;
            this.btnIc11.ShowOutline = false;
            this.btnIc11.Size = new System.Drawing.Size(16, 16);
            this.btnIc11.TabIndex = 17;
            this.btnIc11.Text = "Th";
            this.btnIc11.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc11.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc4
            // 
            appearance49.BackColor = System.Drawing.Color.White;
            this.btnIc4.Appearance = appearance49;
            this.btnIc4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc4.Location = new System.Drawing.Point(69, 23);
            this.btnIc4.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc4.Name = "btnIc4";
            this.btnIc4.ShowFocusRect = false;
            this.btnIc4.ShowOutline = false;
            this.btnIc4.Size = new System.Drawing.Size(16, 16);
            this.btnIc4.TabIndex = 16;
            this.btnIc4.Text = "Th";
            this.btnIc4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc4.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc24
            // 
            appearance50.BackColor = System.Drawing.Color.White;
            this.btnIc24.Appearance = appearance50;
            this.btnIc24.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc24.Location = new System.Drawing.Point(332, 23);
            this.btnIc24.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc24.Name = "btnIc24";
            this.btnIc24.ShowFocusRect = false;
            this.btnIc24.ShowOutline = false;
            this.btnIc24.Size = new System.Drawing.Size(16, 16);
            this.btnIc24.TabIndex = 15;
            this.btnIc24.Text = "W";
            this.btnIc24.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc24.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc17
            // 
            appearance51.BackColor = System.Drawing.Color.White;
            this.btnIc17.Appearance = appearance51;
            this.btnIc17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc17.Location = new System.Drawing.Point(240, 23);
            this.btnIc17.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc17.Name = "btnIc17";
            this.btnIc17.ShowFocusRect = false;
            this.btnIc17.ShowOutline = false;
            this.btnIc17.Size = new System.Drawing.Size(16, 16);
            this.btnIc17.TabIndex = 14;
            this.btnIc17.Text = "W";
            this.btnIc17.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc17.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc10
            // 
            appearance52.BackColor = System.Drawing.Color.White;
            this.btnIc10.Appearance = appearance52;
            this.btnIc10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc10.Location = new System.Drawing.Point(148, 23);
            this.btnIc10.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc10.Name = "btnIc10";
            this.btnIc10.ShowFocusRect = false;
            this.btnIc10.ShowOutline = false;
            this.btnIc10.Size = new System.Drawing.Size(16, 16);
            this.btnIc10.TabIndex = 13;
            this.btnIc10.Text = "W";
            this.btnIc10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc10.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc3
            // 
            appearance53.BackColor = System.Drawing.Color.White;
            this.btnIc3.Appearance = appearance53;
            this.btnIc3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc3.Location = new System.Drawing.Point(56, 23);
            this.btnIc3.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc3.Name = "btnIc3";
            this.btnIc3.ShowFocusRect = false;
            this.btnIc3.ShowOutline = false;
            this.btnIc3.Size = new System.Drawing.Size(16, 16);
            this.btnIc3.TabIndex = 12;
            this.btnIc3.Text = "W";
            this.btnIc3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc3.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc23
            // 
            appearance54.BackColor = System.Drawing.Color.White;
            this.btnIc23.Appearance = appearance54;
            this.btnIc23.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc23.Location = new System.Drawing.Point(319, 23);
            this.btnIc23.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc23.Name = "btnIc23";
            this.btnIc23.ShowFocusRect = false;
            this.btnIc23.ShowOutline = false;
            this.btnIc23.Size = new System.Drawing.Size(16, 16);
            this.btnIc23.TabIndex = 11;
            this.btnIc23.Text = "T";
            this.btnIc23.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc23.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc16
            // 
            appearance55.BackColor = System.Drawing.Color.White;
            this.btnIc16.Appearance = appearance55;
            this.btnIc16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc16.Location = new System.Drawing.Point(227, 23);
            this.btnIc16.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc16.Name = "btnIc16";
            this.btnIc16.ShowFocusRect = false;
            this.btnIc16.ShowOutline = false;
            this.btnIc16.Size = new System.Drawing.Size(16, 16);
            this.btnIc16.TabIndex = 10;
            this.btnIc16.Text = "T";
            this.btnIc16.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc16.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc9
            // 
            appearance56.BackColor = System.Drawing.Color.White;
            this.btnIc9.Appearance = appearance56;
            this.btnIc9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc9.Location = new System.Drawing.Point(135, 23);
            this.btnIc9.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc9.Name = "btnIc9";
            this.btnIc9.ShowFocusRect = false;
            this.btnIc9.ShowOutline = false;
            this.btnIc9.Size = new System.Drawing.Size(16, 16);
            this.btnIc9.TabIndex = 9;
            this.btnIc9.Text = "T";
            this.btnIc9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc9.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc2
            // 
            appearance57.BackColor = System.Drawing.Color.White;
            this.btnIc2.Appearance = appearance57;
            this.btnIc2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc2.Location = new System.Drawing.Point(43, 23);
            this.btnIc2.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc2.Name = "btnIc2";
            this.btnIc2.ShowFocusRect = false;
            this.btnIc2.ShowOutline = false;
            this.btnIc2.Size = new System.Drawing.Size(16, 16);
            this.btnIc2.TabIndex = 8;
            this.btnIc2.Text = "T";
            this.btnIc2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc2.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc22
            // 
            appearance58.BackColor = System.Drawing.Color.White;
            this.btnIc22.Appearance = appearance58;
            this.btnIc22.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc22.Location = new System.Drawing.Point(307, 23);
            this.btnIc22.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc22.Name = "btnIc22";
            this.btnIc22.ShowFocusRect = false;
            this.btnIc22.ShowOutline = false;
            this.btnIc22.Size = new System.Drawing.Size(16, 16);
            this.btnIc22.TabIndex = 7;
            this.btnIc22.Text = "M";
            this.btnIc22.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc22.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc15
            // 
            appearance59.BackColor = System.Drawing.Color.White;
            this.btnIc15.Appearance = appearance59;
            this.btnIc15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc15.Location = new System.Drawing.Point(215, 23);
            this.btnIc15.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc15.Name = "btnIc15";
            this.btnIc15.ShowFocusRect = false;
            this.btnIc15.ShowOutline = false;
            this.btnIc15.Size = new System.Drawing.Size(16, 16);
            this.btnIc15.TabIndex = 6;
            this.btnIc15.Text = "M";
            this.btnIc15.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc15.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc8
            // 
            appearance60.BackColor = System.Drawing.Color.White;
            this.btnIc8.Appearance = appearance60;
            this.btnIc8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc8.Location = new System.Drawing.Point(123, 23);
            this.btnIc8.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc8.Name = "btnIc8";
            this.btnIc8.ShowFocusRect = false;
            this.btnIc8.ShowOutline = false;
            this.btnIc8.Size = new System.Drawing.Size(16, 16);
            this.btnIc8.TabIndex = 31;
            this.btnIc8.Text = "M";
            this.btnIc8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc8.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // btnIc1
            // 
            appearance61.BackColor = System.Drawing.Color.White;
            this.btnIc1.Appearance = appearance61;
            this.btnIc1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc1.Location = new System.Drawing.Point(30, 23);
            this.btnIc1.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc1.Name = "btnIc1";
            this.btnIc1.ShowFocusRect = false;
            this.btnIc1.ShowOutline = false;
            this.btnIc1.Size = new System.Drawing.Size(16, 16);
            this.btnIc1.TabIndex = 32;
            this.btnIc1.Text = "M";
            this.btnIc1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc1.Click += new System.EventHandler(this.btnForcedCount_Click);
            // 
            // pnlForcedInventoryCount
            // 
            // 
            // pnlForcedInventoryCount.ClientArea
            // 
            this.pnlForcedInventoryCount.ClientArea.Controls.Add(this.ultraButton25);
            this.pnlForcedInventoryCount.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlForcedInventoryCount.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlForcedInventoryCount.Location = new System.Drawing.Point(131, 21);
            this.pnlForcedInventoryCount.Name = "pnlForcedInventoryCount";
            this.pnlForcedInventoryCount.Size = new System.Drawing.Size(266, 21);
            this.pnlForcedInventoryCount.TabIndex = 33;
            // 
            // ultraButton25
            // 
            appearance62.BackColor = System.Drawing.Color.LightSalmon;
            this.ultraButton25.Appearance = appearance62;
            this.ultraButton25.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ultraButton25.Enabled = false;
            this.ultraButton25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton25.Location = new System.Drawing.Point(119, 3);
            this.ultraButton25.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButton25.Name = "ultraButton25";
            this.ultraButton25.ShowFocusRect = false;
            this.ultraButton25.ShowOutline = false;
            this.ultraButton25.Size = new System.Drawing.Size(16, 16);
            this.ultraButton25.TabIndex = 4;
            this.ultraButton25.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(138, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 15);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "forced";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(2, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(101, 15);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "inventory count";
            // 
            // lblServiceScheduleHelper
            // 
            this.lblServiceScheduleHelper.Location = new System.Drawing.Point(2, 3);
            this.lblServiceScheduleHelper.Name = "lblServiceScheduleHelper";
            this.lblServiceScheduleHelper.Size = new System.Drawing.Size(101, 16);
            this.lblServiceScheduleHelper.TabIndex = 3;
            this.lblServiceScheduleHelper.Text = "service schedule";
            // 
            // ScheduleEditor2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlForcedInventoryCount);
            this.Controls.Add(this.btnIc28);
            this.Controls.Add(this.btnIc21);
            this.Controls.Add(this.btnIc14);
            this.Controls.Add(this.btnIc7);
            this.Controls.Add(this.btnIc27);
            this.Controls.Add(this.btnIc20);
            this.Controls.Add(this.btnIc13);
            this.Controls.Add(this.btnIc6);
            this.Controls.Add(this.btnIc26);
            this.Controls.Add(this.btnIc19);
            this.Controls.Add(this.btnIc12);
            this.Controls.Add(this.btnIc5);
            this.Controls.Add(this.btnIc25);
            this.Controls.Add(this.btnIc18);
            this.Controls.Add(this.btnIc11);
            this.Controls.Add(this.btnIc4);
            this.Controls.Add(this.btnIc24);
            this.Controls.Add(this.btnIc17);
            this.Controls.Add(this.btnIc10);
            this.Controls.Add(this.btnIc3);
            this.Controls.Add(this.btnIc23);
            this.Controls.Add(this.btnIc16);
            this.Controls.Add(this.btnIc9);
            this.Controls.Add(this.btnIc2);
            this.Controls.Add(this.btnIc22);
            this.Controls.Add(this.btnIc15);
            this.Controls.Add(this.btnIc8);
            this.Controls.Add(this.btnIc1);
            this.Controls.Add(this.pnlServiceSchedule);
            this.Controls.Add(this.btnCalendar);
            this.Controls.Add(this.btnFewerWeeks);
            this.Controls.Add(this.btnMoreWeeks);
            this.Controls.Add(this.btn28);
            this.Controls.Add(this.btn21);
            this.Controls.Add(this.btn14);
            this.Controls.Add(this.btn7);
            this.Controls.Add(this.btn27);
            this.Controls.Add(this.btn20);
            this.Controls.Add(this.btn13);
            this.Controls.Add(this.btn6);
            this.Controls.Add(this.btn26);
            this.Controls.Add(this.btn19);
            this.Controls.Add(this.btn12);
            this.Controls.Add(this.btn5);
            this.Controls.Add(this.btn25);
            this.Controls.Add(this.btn18);
            this.Controls.Add(this.btn11);
            this.Controls.Add(this.btn4);
            this.Controls.Add(this.btn24);
            this.Controls.Add(this.btn17);
            this.Controls.Add(this.btn10);
            this.Controls.Add(this.btn3);
            this.Controls.Add(this.btn23);
            this.Controls.Add(this.btn16);
            this.Controls.Add(this.btn9);
            this.Controls.Add(this.btn2);
            this.Controls.Add(this.btn22);
            this.Controls.Add(this.btn15);
            this.Controls.Add(this.btn8);
            this.Controls.Add(this.btn1);
            this.Name = "ScheduleEditor2";
            this.Size = new System.Drawing.Size(400, 42);
            this.EnabledChanged += new System.EventHandler(this.ScheduleEditor2_EnabledChanged);
            this.pnlServiceSchedule.ClientArea.ResumeLayout(false);
            this.pnlServiceSchedule.ResumeLayout(false);
            this.pnlForcedInventoryCount.ClientArea.ResumeLayout(false);
            this.pnlForcedInventoryCount.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btn1;
        private Infragistics.Win.Misc.UltraButton btn2;
        private Infragistics.Win.Misc.UltraButton btn3;
        private Infragistics.Win.Misc.UltraButton btn4;
        private Infragistics.Win.Misc.UltraButton btn5;
        private Infragistics.Win.Misc.UltraButton btn6;
        private Infragistics.Win.Misc.UltraButton btn7;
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
        private Infragistics.Win.Misc.UltraButton btn25;
        private Infragistics.Win.Misc.UltraButton btn26;
        private Infragistics.Win.Misc.UltraButton btn27;
        private Infragistics.Win.Misc.UltraButton btn28;
        private Infragistics.Win.Misc.UltraButton btnMoreWeeks;
        private Infragistics.Win.Misc.UltraButton btnFewerWeeks;
        private Infragistics.Win.Misc.UltraButton btnCalendar;
        private Infragistics.Win.Misc.UltraPanel pnlServiceSchedule;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton btnGreen;
        private Infragistics.Win.Misc.UltraLabel lblService;
        private Infragistics.Win.Misc.UltraLabel lblCollect;
        private Infragistics.Win.Misc.UltraButton btnIc28;
        private Infragistics.Win.Misc.UltraButton btnIc21;
        private Infragistics.Win.Misc.UltraButton btnIc14;
        private Infragistics.Win.Misc.UltraButton btnIc7;
        private Infragistics.Win.Misc.UltraButton btnIc27;
        private Infragistics.Win.Misc.UltraButton btnIc20;
        private Infragistics.Win.Misc.UltraButton btnIc13;
        private Infragistics.Win.Misc.UltraButton btnIc6;
        private Infragistics.Win.Misc.UltraButton btnIc26;
        private Infragistics.Win.Misc.UltraButton btnIc19;
        private Infragistics.Win.Misc.UltraButton btnIc12;
        private Infragistics.Win.Misc.UltraButton btnIc5;
        private Infragistics.Win.Misc.UltraButton btnIc25;
        private Infragistics.Win.Misc.UltraButton btnIc18;
        private Infragistics.Win.Misc.UltraButton btnIc11;
        private Infragistics.Win.Misc.UltraButton btnIc4;
        private Infragistics.Win.Misc.UltraButton btnIc24;
        private Infragistics.Win.Misc.UltraButton btnIc17;
        private Infragistics.Win.Misc.UltraButton btnIc10;
        private Infragistics.Win.Misc.UltraButton btnIc3;
        private Infragistics.Win.Misc.UltraButton btnIc23;
        private Infragistics.Win.Misc.UltraButton btnIc16;
        private Infragistics.Win.Misc.UltraButton btnIc9;
        private Infragistics.Win.Misc.UltraButton btnIc2;
        private Infragistics.Win.Misc.UltraButton btnIc22;
        private Infragistics.Win.Misc.UltraButton btnIc15;
        private Infragistics.Win.Misc.UltraButton btnIc8;
        private Infragistics.Win.Misc.UltraButton btnIc1;
        private Infragistics.Win.Misc.UltraPanel pnlForcedInventoryCount;
        private Infragistics.Win.Misc.UltraButton ultraButton25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblServiceScheduleHelper;
    }
}
