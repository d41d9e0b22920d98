namespace Cytatra.VendSys.UserControls
{
    partial class ScheduleEditor3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        private Infragistics.Win.Misc.UltraButton btnDeliveryWeeksUp;
        private Infragistics.Win.Misc.UltraButton btnDeliveryWeeksDown;
        private Infragistics.Win.Misc.UltraButton btnDeliveryCalendar;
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
        private Infragistics.Win.Misc.UltraButton btns28;
        private Infragistics.Win.Misc.UltraButton btns21;
        private Infragistics.Win.Misc.UltraButton btns14;
        private Infragistics.Win.Misc.UltraButton btns7;
        private Infragistics.Win.Misc.UltraButton btns27;
        private Infragistics.Win.Misc.UltraButton btns20;
        private Infragistics.Win.Misc.UltraButton btns13;
        private Infragistics.Win.Misc.UltraButton btns6;
        private Infragistics.Win.Misc.UltraButton btns26;
        private Infragistics.Win.Misc.UltraButton btns19;
        private Infragistics.Win.Misc.UltraButton btns12;
        private Infragistics.Win.Misc.UltraButton btns5;
        private Infragistics.Win.Misc.UltraButton btns25;
        private Infragistics.Win.Misc.UltraButton btns18;
        private Infragistics.Win.Misc.UltraButton btns11;
        private Infragistics.Win.Misc.UltraButton btns4;
        private Infragistics.Win.Misc.UltraButton btns24;
        private Infragistics.Win.Misc.UltraButton btns17;
        private Infragistics.Win.Misc.UltraButton btns10;
        private Infragistics.Win.Misc.UltraButton btns3;
        private Infragistics.Win.Misc.UltraButton btns23;
        private Infragistics.Win.Misc.UltraButton btns16;
        private Infragistics.Win.Misc.UltraButton btns9;
        private Infragistics.Win.Misc.UltraButton btns2;
        private Infragistics.Win.Misc.UltraButton btns22;
        private Infragistics.Win.Misc.UltraButton btns15;
        private Infragistics.Win.Misc.UltraButton btns8;
        private Infragistics.Win.Misc.UltraButton btns1;
        private Infragistics.Win.Misc.UltraButton btnPresellCalendar;
        private Infragistics.Win.Misc.UltraButton btnPresellWeeksDown;
        private Infragistics.Win.Misc.UltraButton btnPresellWeeksUp;
        private Infragistics.Win.Misc.UltraLabel lblDelivery;
        private Infragistics.Win.Misc.UltraLabel lblPresell;
        private Infragistics.Win.Misc.UltraButton btnServiceWeeksUp;
        private Infragistics.Win.Misc.UltraButton btnServiceWeeksDown;
        private Infragistics.Win.Misc.UltraButton btnServiceCalendar;
        private Infragistics.Win.Misc.UltraLabel lblService;
        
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
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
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
            this.btnDeliveryWeeksUp = new Infragistics.Win.Misc.UltraButton();
            this.btnDeliveryWeeksDown = new Infragistics.Win.Misc.UltraButton();
            this.btnDeliveryCalendar = new Infragistics.Win.Misc.UltraButton();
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
            this.btns28 = new Infragistics.Win.Misc.UltraButton();
            this.btns21 = new Infragistics.Win.Misc.UltraButton();
            this.btns14 = new Infragistics.Win.Misc.UltraButton();
            this.btns7 = new Infragistics.Win.Misc.UltraButton();
            this.btns27 = new Infragistics.Win.Misc.UltraButton();
            this.btns20 = new Infragistics.Win.Misc.UltraButton();
            this.btns13 = new Infragistics.Win.Misc.UltraButton();
            this.btns6 = new Infragistics.Win.Misc.UltraButton();
            this.btns26 = new Infragistics.Win.Misc.UltraButton();
            this.btns19 = new Infragistics.Win.Misc.UltraButton();
            this.btns12 = new Infragistics.Win.Misc.UltraButton();
            this.btns5 = new Infragistics.Win.Misc.UltraButton();
            this.btns25 = new Infragistics.Win.Misc.UltraButton();
            this.btns18 = new Infragistics.Win.Misc.UltraButton();
            this.btns11 = new Infragistics.Win.Misc.UltraButton();
            this.btns4 = new Infragistics.Win.Misc.UltraButton();
            this.btns24 = new Infragistics.Win.Misc.UltraButton();
            this.btns17 = new Infragistics.Win.Misc.UltraButton();
            this.btns10 = new Infragistics.Win.Misc.UltraButton();
            this.btns3 = new Infragistics.Win.Misc.UltraButton();
            this.btns23 = new Infragistics.Win.Misc.UltraButton();
            this.btns16 = new Infragistics.Win.Misc.UltraButton();
            this.btns9 = new Infragistics.Win.Misc.UltraButton();
            this.btns2 = new Infragistics.Win.Misc.UltraButton();
            this.btns22 = new Infragistics.Win.Misc.UltraButton();
            this.btns15 = new Infragistics.Win.Misc.UltraButton();
            this.btns8 = new Infragistics.Win.Misc.UltraButton();
            this.btns1 = new Infragistics.Win.Misc.UltraButton();
            this.btnPresellCalendar = new Infragistics.Win.Misc.UltraButton();
            this.btnPresellWeeksDown = new Infragistics.Win.Misc.UltraButton();
            this.btnPresellWeeksUp = new Infragistics.Win.Misc.UltraButton();
            this.lblDelivery = new Infragistics.Win.Misc.UltraLabel();
            this.lblPresell = new Infragistics.Win.Misc.UltraLabel();
            this.btnServiceWeeksUp = new Infragistics.Win.Misc.UltraButton();
            this.btnServiceWeeksDown = new Infragistics.Win.Misc.UltraButton();
            this.btnServiceCalendar = new Infragistics.Win.Misc.UltraButton();
            this.lblService = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // btn1
            // 
            appearance44.BackColor = System.Drawing.Color.White;
            this.btn1.Appearance = appearance44;
            this.btn1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn1.Location = new System.Drawing.Point(134, 8);
            this.btn1.Margin = new System.Windows.Forms.Padding(0);
            this.btn1.Name = "btn1";
            this.btn1.ShowFocusRect = false;
            this.btn1.ShowOutline = false;
            this.btn1.Size = new System.Drawing.Size(16, 16);
            this.btn1.TabIndex = 0;
            this.btn1.Text = "M";
            this.btn1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn1.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn2
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.btn2.Appearance = appearance18;
            this.btn2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn2.Location = new System.Drawing.Point(147, 8);
            this.btn2.Margin = new System.Windows.Forms.Padding(0);
            this.btn2.Name = "btn2";
            this.btn2.ShowFocusRect = false;
            this.btn2.ShowOutline = false;
            this.btn2.Size = new System.Drawing.Size(16, 16);
            this.btn2.TabIndex = 0;
            this.btn2.Text = "T";
            this.btn2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn2.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn3
            // 
            appearance43.BackColor = System.Drawing.Color.White;
            this.btn3.Appearance = appearance43;
            this.btn3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn3.Location = new System.Drawing.Point(160, 8);
            this.btn3.Margin = new System.Windows.Forms.Padding(0);
            this.btn3.Name = "btn3";
            this.btn3.ShowFocusRect = false;
            this.btn3.ShowOutline = false;
            this.btn3.Size = new System.Drawing.Size(16, 16);
            this.btn3.TabIndex = 0;
            this.btn3.Text = "W";
            this.btn3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn3.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn4
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.btn4.Appearance = appearance15;
            this.btn4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn4.Location = new System.Drawing.Point(173, 8);
            this.btn4.Margin = new System.Windows.Forms.Padding(0);
            this.btn4.Name = "btn4";
            this.btn4.ShowFocusRect = false;
            this.btn4.ShowOutline = false;
            this.btn4.Size = new System.Drawing.Size(16, 16);
            this.btn4.TabIndex = 0;
            this.btn4.Text = "Th";
            this.btn4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn4.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn5
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.btn5.Appearance = appearance17;
            this.btn5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn5.Location = new System.Drawing.Point(186, 8);
            this.btn5.Margin = new System.Windows.Forms.Padding(0);
            this.btn5.Name = "btn5";
            this.btn5.ShowFocusRect = false;
            this.btn5.ShowOutline = false;
            this.btn5.Size = new System.Drawing.Size(16, 16);
            this.btn5.TabIndex = 0;
            this.btn5.Text = "F";
            this.btn5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn5.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn6
            // 
            appearance52.BackColor = System.Drawing.Color.White;
            this.btn6.Appearance = appearance52;
            this.btn6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn6.Location = new System.Drawing.Point(199, 8);
            this.btn6.Margin = new System.Windows.Forms.Padding(0);
            this.btn6.Name = "btn6";
            this.btn6.ShowFocusRect = false;
            this.btn6.ShowOutline = false;
            this.btn6.Size = new System.Drawing.Size(16, 16);
            this.btn6.TabIndex = 0;
            this.btn6.Text = "Sa";
            this.btn6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn6.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn7
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.btn7.Appearance = appearance20;
            this.btn7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn7.Location = new System.Drawing.Point(213, 8);
            this.btn7.Margin = new System.Windows.Forms.Padding(0);
            this.btn7.Name = "btn7";
            this.btn7.ShowFocusRect = false;
            this.btn7.ShowOutline = false;
            this.btn7.Size = new System.Drawing.Size(14, 16);
            this.btn7.TabIndex = 0;
            this.btn7.Text = "S";
            this.btn7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn7.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn8
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            this.btn8.Appearance = appearance35;
            this.btn8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn8.Location = new System.Drawing.Point(232, 8);
            this.btn8.Margin = new System.Windows.Forms.Padding(0);
            this.btn8.Name = "btn8";
            this.btn8.ShowFocusRect = false;
            this.btn8.ShowOutline = false;
            this.btn8.Size = new System.Drawing.Size(16, 16);
            this.btn8.TabIndex = 0;
            this.btn8.Text = "M";
            this.btn8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn8.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn9
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            this.btn9.Appearance = appearance28;
            this.btn9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn9.Location = new System.Drawing.Point(244, 8);
            this.btn9.Margin = new System.Windows.Forms.Padding(0);
            this.btn9.Name = "btn9";
            this.btn9.ShowFocusRect = false;
            this.btn9.ShowOutline = false;
            this.btn9.Size = new System.Drawing.Size(16, 16);
            this.btn9.TabIndex = 0;
            this.btn9.Text = "T";
            this.btn9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn9.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn10
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.btn10.Appearance = appearance11;
            this.btn10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn10.Location = new System.Drawing.Point(257, 8);
            this.btn10.Margin = new System.Windows.Forms.Padding(0);
            this.btn10.Name = "btn10";
            this.btn10.ShowFocusRect = false;
            this.btn10.ShowOutline = false;
            this.btn10.Size = new System.Drawing.Size(16, 16);
            this.btn10.TabIndex = 0;
            this.btn10.Text = "W";
            this.btn10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn10.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn11
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.btn11.Appearance = appearance16;
            this.btn11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn11.Location = new System.Drawing.Point(270, 8);
            this.btn11.Margin = new System.Windows.Forms.Padding(0);
            this.btn11.Name = "btn11";
            this.btn11.ShowFocusRect = false;
            this.btn11.ShowOutline = false;
            this.btn11.Size = new System.Drawing.Size(16, 16);
            this.btn11.TabIndex = 0;
            this.btn11.Text = "Th";
            this.btn11.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn11.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn12
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.btn12.Appearance = appearance12;
            this.btn12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn12.Location = new System.Drawing.Point(283, 8);
            this.btn12.Margin = new System.Windows.Forms.Padding(0);
            this.btn12.Name = "btn12";
            this.btn12.ShowFocusRect = false;
            this.btn12.ShowOutline = false;
            this.btn12.Size = new System.Drawing.Size(16, 16);
            this.btn12.TabIndex = 0;
            this.btn12.Text = "F";
            this.btn12.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn12.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn13
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.btn13.Appearance = appearance13;
            this.btn13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn13.Location = new System.Drawing.Point(296, 8);
            this.btn13.Margin = new System.Windows.Forms.Padding(0);
            this.btn13.Name = "btn13";
            this.btn13.ShowFocusRect = false;
            this.btn13.ShowOutline = false;
            this.btn13.Size = new System.Drawing.Size(16, 16);
            this.btn13.TabIndex = 0;
            this.btn13.Text = "Sa";
            this.btn13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn13.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn14
            // 
            appearance37.BackColor = System.Drawing.Color.White;
            this.btn14.Appearance = appearance37;
            this.btn14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn14.Location = new System.Drawing.Point(310, 8);
            this.btn14.Margin = new System.Windows.Forms.Padding(0);
            this.btn14.Name = "btn14";
            this.btn14.ShowFocusRect = false;
            this.btn14.ShowOutline = false;
            this.btn14.Size = new System.Drawing.Size(14, 16);
            this.btn14.TabIndex = 0;
            this.btn14.Text = "S";
            this.btn14.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn14.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn15
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            this.btn15.Appearance = appearance30;
            this.btn15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn15.Location = new System.Drawing.Point(329, 8);
            this.btn15.Margin = new System.Windows.Forms.Padding(0);
            this.btn15.Name = "btn15";
            this.btn15.ShowFocusRect = false;
            this.btn15.ShowOutline = false;
            this.btn15.Size = new System.Drawing.Size(16, 16);
            this.btn15.TabIndex = 0;
            this.btn15.Text = "M";
            this.btn15.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn15.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn16
            // 
            appearance38.BackColor = System.Drawing.Color.White;
            this.btn16.Appearance = appearance38;
            this.btn16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn16.Location = new System.Drawing.Point(341, 8);
            this.btn16.Margin = new System.Windows.Forms.Padding(0);
            this.btn16.Name = "btn16";
            this.btn16.ShowFocusRect = false;
            this.btn16.ShowOutline = false;
            this.btn16.Size = new System.Drawing.Size(16, 16);
            this.btn16.TabIndex = 0;
            this.btn16.Text = "T";
            this.btn16.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn16.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn17
            // 
            appearance41.BackColor = System.Drawing.Color.White;
            this.btn17.Appearance = appearance41;
            this.btn17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn17.Location = new System.Drawing.Point(354, 8);
            this.btn17.Margin = new System.Windows.Forms.Padding(0);
            this.btn17.Name = "btn17";
            this.btn17.ShowFocusRect = false;
            this.btn17.ShowOutline = false;
            this.btn17.Size = new System.Drawing.Size(16, 16);
            this.btn17.TabIndex = 0;
            this.btn17.Text = "W";
            this.btn17.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn17.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn18
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.btn18.Appearance = appearance19;
            this.btn18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn18.Location = new System.Drawing.Point(367, 8);
            this.btn18.Margin = new System.Windows.Forms.Padding(0);
            this.btn18.Name = "btn18";
            this.btn18.ShowFocusRect = false;
            this.btn18.ShowOutline = false;
            this.btn18.Size = new System.Drawing.Size(16, 16);
            this.btn18.TabIndex = 0;
            this.btn18.Text = "Th";
            this.btn18.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn18.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn19
            // 
            appearance34.BackColor = System.Drawing.Color.White;
            this.btn19.Appearance = appearance34;
            this.btn19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn19.Location = new System.Drawing.Point(380, 8);
            this.btn19.Margin = new System.Windows.Forms.Padding(0);
            this.btn19.Name = "btn19";
            this.btn19.ShowFocusRect = false;
            this.btn19.ShowOutline = false;
            this.btn19.Size = new System.Drawing.Size(16, 16);
            this.btn19.TabIndex = 0;
            this.btn19.Text = "F";
            this.btn19.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn19.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn20
            // 
            appearance23.BackColor = System.Drawing.Color.White;
            this.btn20.Appearance = appearance23;
            this.btn20.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn20.Location = new System.Drawing.Point(393, 8);
            this.btn20.Margin = new System.Windows.Forms.Padding(0);
            this.btn20.Name = "btn20";
            this.btn20.ShowFocusRect = false;
            this.btn20.ShowOutline = false;
            this.btn20.Size = new System.Drawing.Size(16, 16);
            this.btn20.TabIndex = 0;
            this.btn20.Text = "Sa";
            this.btn20.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn20.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn21
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            this.btn21.Appearance = appearance33;
            this.btn21.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn21.Location = new System.Drawing.Point(407, 8);
            this.btn21.Margin = new System.Windows.Forms.Padding(0);
            this.btn21.Name = "btn21";
            this.btn21.ShowFocusRect = false;
            this.btn21.ShowOutline = false;
            this.btn21.Size = new System.Drawing.Size(14, 16);
            this.btn21.TabIndex = 0;
            this.btn21.Text = "S";
            this.btn21.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn21.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn22
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            this.btn22.Appearance = appearance14;
            this.btn22.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn22.Location = new System.Drawing.Point(426, 8);
            this.btn22.Margin = new System.Windows.Forms.Padding(0);
            this.btn22.Name = "btn22";
            this.btn22.ShowFocusRect = false;
            this.btn22.ShowOutline = false;
            this.btn22.Size = new System.Drawing.Size(16, 16);
            this.btn22.TabIndex = 0;
            this.btn22.Text = "M";
            this.btn22.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn22.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn23
            // 
            appearance50.BackColor = System.Drawing.Color.White;
            this.btn23.Appearance = appearance50;
            this.btn23.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn23.Location = new System.Drawing.Point(438, 8);
            this.btn23.Margin = new System.Windows.Forms.Padding(0);
            this.btn23.Name = "btn23";
            this.btn23.ShowFocusRect = false;
            this.btn23.ShowOutline = false;
            this.btn23.Size = new System.Drawing.Size(16, 16);
            this.btn23.TabIndex = 0;
            this.btn23.Text = "T";
            this.btn23.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn23.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn24
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.btn24.Appearance = appearance22;
            this.btn24.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn24.Location = new System.Drawing.Point(451, 8);
            this.btn24.Margin = new System.Windows.Forms.Padding(0);
            this.btn24.Name = "btn24";
            this.btn24.ShowFocusRect = false;
            this.btn24.ShowOutline = false;
            this.btn24.Size = new System.Drawing.Size(16, 16);
            this.btn24.TabIndex = 0;
            this.btn24.Text = "W";
            this.btn24.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn24.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn25
            // 
            appearance49.BackColor = System.Drawing.Color.White;
            this.btn25.Appearance = appearance49;
            this.btn25.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn25.Location = new System.Drawing.Point(464, 8);
            this.btn25.Margin = new System.Windows.Forms.Padding(0);
            this.btn25.Name = "btn25";
            this.btn25.ShowFocusRect = false;
            this.btn25.ShowOutline = false;
            this.btn25.Size = new System.Drawing.Size(16, 16);
            this.btn25.TabIndex = 0;
            this.btn25.Text = "Th";
            this.btn25.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn25.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn26
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.btn26.Appearance = appearance7;
            this.btn26.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn26.Location = new System.Drawing.Point(477, 8);
            this.btn26.Margin = new System.Windows.Forms.Padding(0);
            this.btn26.Name = "btn26";
            this.btn26.ShowFocusRect = false;
            this.btn26.ShowOutline = false;
            this.btn26.Size = new System.Drawing.Size(16, 16);
            this.btn26.TabIndex = 0;
            this.btn26.Text = "F";
            this.btn26.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn26.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn27
            // 
            appearance27.BackColor = System.Drawing.Color.White;
            this.btn27.Appearance = appearance27;
            this.btn27.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn27.Location = new System.Drawing.Point(490, 8);
            this.btn27.Margin = new System.Windows.Forms.Padding(0);
            this.btn27.Name = "btn27";
            this.btn27.ShowFocusRect = false;
            this.btn27.ShowOutline = false;
            this.btn27.Size = new System.Drawing.Size(16, 16);
            this.btn27.TabIndex = 0;
            this.btn27.Text = "Sa";
            this.btn27.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn27.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btn28
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.btn28.Appearance = appearance8;
            this.btn28.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btn28.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn28.Location = new System.Drawing.Point(504, 8);
            this.btn28.Margin = new System.Windows.Forms.Padding(0);
            this.btn28.Name = "btn28";
            this.btn28.ShowFocusRect = false;
            this.btn28.ShowOutline = false;
            this.btn28.Size = new System.Drawing.Size(14, 16);
            this.btn28.TabIndex = 0;
            this.btn28.Text = "S";
            this.btn28.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btn28.Click += new System.EventHandler(this.deliveryButton_Click);
            // 
            // btnDeliveryWeeksUp
            // 
            appearance36.BackColor = System.Drawing.Color.Linen;
            this.btnDeliveryWeeksUp.Appearance = appearance36;
            this.btnDeliveryWeeksUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnDeliveryWeeksUp.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.btnDeliveryWeeksUp.Location = new System.Drawing.Point(115, 8);
            this.btnDeliveryWeeksUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeliveryWeeksUp.Name = "btnDeliveryWeeksUp";
            this.btnDeliveryWeeksUp.Size = new System.Drawing.Size(14, 16);
            this.btnDeliveryWeeksUp.TabIndex = 1;
            this.btnDeliveryWeeksUp.Text = ">";
            this.btnDeliveryWeeksUp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnDeliveryWeeksUp.Click += new System.EventHandler(this.btnMoreWeeks_Click);
            // 
            // btnDeliveryWeeksDown
            // 
            appearance31.BackColor = System.Drawing.Color.Linen;
            this.btnDeliveryWeeksDown.Appearance = appearance31;
            this.btnDeliveryWeeksDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnDeliveryWeeksDown.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.btnDeliveryWeeksDown.Location = new System.Drawing.Point(100, 8);
            this.btnDeliveryWeeksDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeliveryWeeksDown.Name = "btnDeliveryWeeksDown";
            this.btnDeliveryWeeksDown.Size = new System.Drawing.Size(14, 16);
            this.btnDeliveryWeeksDown.TabIndex = 1;
            this.btnDeliveryWeeksDown.Text = "<";
            this.btnDeliveryWeeksDown.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnDeliveryWeeksDown.Click += new System.EventHandler(this.btnFewerWeeks_Click);
            // 
            // btnDeliveryCalendar
            // 
            appearance46.BackColor = System.Drawing.Color.White;
            appearance46.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.btnDeliveryCalendar.Appearance = appearance46;
            this.btnDeliveryCalendar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnDeliveryCalendar.Location = new System.Drawing.Point(67, 8);
            this.btnDeliveryCalendar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeliveryCalendar.Name = "btnDeliveryCalendar";
            this.btnDeliveryCalendar.Size = new System.Drawing.Size(32, 16);
            this.btnDeliveryCalendar.TabIndex = 2;
            this.btnDeliveryCalendar.Text = "cal";
            this.btnDeliveryCalendar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnDeliveryCalendar.Click += new System.EventHandler(this.btnDeliveryCalendar_Click);
            // 
            // btnIc28
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.btnIc28.Appearance = appearance3;
            this.btnIc28.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc28.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc28.Location = new System.Drawing.Point(504, 31);
            this.btnIc28.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc28.Name = "btnIc28";
            this.btnIc28.ShowFocusRect = false;
            this.btnIc28.ShowOutline = false;
            this.btnIc28.Size = new System.Drawing.Size(14, 16);
            this.btnIc28.TabIndex = 5;
            this.btnIc28.Text = "S";
            this.btnIc28.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc28.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc21
            // 
            appearance54.BackColor = System.Drawing.Color.White;
            this.btnIc21.Appearance = appearance54;
            this.btnIc21.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc21.Location = new System.Drawing.Point(407, 31);
            this.btnIc21.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc21.Name = "btnIc21";
            this.btnIc21.ShowFocusRect = false;
            this.btnIc21.ShowOutline = false;
            this.btnIc21.Size = new System.Drawing.Size(14, 16);
            this.btnIc21.TabIndex = 30;
            this.btnIc21.Text = "S";
            this.btnIc21.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc21.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc14
            // 
            appearance47.BackColor = System.Drawing.Color.White;
            this.btnIc14.Appearance = appearance47;
            this.btnIc14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc14.Location = new System.Drawing.Point(310, 31);
            this.btnIc14.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc14.Name = "btnIc14";
            this.btnIc14.ShowFocusRect = false;
            this.btnIc14.ShowOutline = false;
            this.btnIc14.Size = new System.Drawing.Size(14, 16);
            this.btnIc14.TabIndex = 29;
            this.btnIc14.Text = "S";
            this.btnIc14.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc14.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc7
            // 
            appearance55.BackColor = System.Drawing.Color.White;
            this.btnIc7.Appearance = appearance55;
            this.btnIc7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc7.Location = new System.Drawing.Point(213, 31);
            this.btnIc7.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc7.Name = "btnIc7";
            this.btnIc7.ShowFocusRect = false;
            this.btnIc7.ShowOutline = false;
            this.btnIc7.Size = new System.Drawing.Size(14, 16);
            this.btnIc7.TabIndex = 28;
            this.btnIc7.Text = "S";
            this.btnIc7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc7.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc27
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            this.btnIc27.Appearance = appearance25;
            this.btnIc27.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc27.Location = new System.Drawing.Point(490, 31);
            this.btnIc27.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc27.Name = "btnIc27";
            this.btnIc27.ShowFocusRect = false;
            this.btnIc27.ShowOutline = false;
            this.btnIc27.Size = new System.Drawing.Size(16, 16);
            this.btnIc27.TabIndex = 27;
            this.btnIc27.Text = "Sa";
            this.btnIc27.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc27.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc20
            // 
            appearance45.BackColor = System.Drawing.Color.White;
            this.btnIc20.Appearance = appearance45;
            this.btnIc20.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc20.Location = new System.Drawing.Point(393, 31);
            this.btnIc20.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc20.Name = "btnIc20";
            this.btnIc20.ShowFocusRect = false;
            this.btnIc20.ShowOutline = false;
            this.btnIc20.Size = new System.Drawing.Size(16, 16);
            this.btnIc20.TabIndex = 26;
            this.btnIc20.Text = "Sa";
            this.btnIc20.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc20.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc13
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            this.btnIc13.Appearance = appearance24;
            this.btnIc13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc13.Location = new System.Drawing.Point(296, 31);
            this.btnIc13.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc13.Name = "btnIc13";
            this.btnIc13.ShowFocusRect = false;
            this.btnIc13.ShowOutline = false;
            this.btnIc13.Size = new System.Drawing.Size(16, 16);
            this.btnIc13.TabIndex = 25;
            this.btnIc13.Text = "Sa";
            this.btnIc13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc13.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc6
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            this.btnIc6.Appearance = appearance26;
            this.btnIc6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc6.Location = new System.Drawing.Point(199, 31);
            this.btnIc6.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc6.Name = "btnIc6";
            this.btnIc6.ShowFocusRect = false;
            this.btnIc6.ShowOutline = false;
            this.btnIc6.Size = new System.Drawing.Size(16, 16);
            this.btnIc6.TabIndex = 24;
            this.btnIc6.Text = "Sa";
            this.btnIc6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc6.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc26
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.btnIc26.Appearance = appearance5;
            this.btnIc26.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc26.Location = new System.Drawing.Point(477, 31);
            this.btnIc26.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc26.Name = "btnIc26";
            this.btnIc26.ShowFocusRect = false;
            this.btnIc26.ShowOutline = false;
            this.btnIc26.Size = new System.Drawing.Size(16, 16);
            this.btnIc26.TabIndex = 23;
            this.btnIc26.Text = "F";
            this.btnIc26.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc26.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc19
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.btnIc19.Appearance = appearance21;
            this.btnIc19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc19.Location = new System.Drawing.Point(380, 31);
            this.btnIc19.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc19.Name = "btnIc19";
            this.btnIc19.ShowFocusRect = false;
            this.btnIc19.ShowOutline = false;
            this.btnIc19.Size = new System.Drawing.Size(16, 16);
            this.btnIc19.TabIndex = 22;
            this.btnIc19.Text = "F";
            this.btnIc19.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc19.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc12
            // 
            appearance40.BackColor = System.Drawing.Color.White;
            this.btnIc12.Appearance = appearance40;
            this.btnIc12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc12.Location = new System.Drawing.Point(283, 31);
            this.btnIc12.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc12.Name = "btnIc12";
            this.btnIc12.ShowFocusRect = false;
            this.btnIc12.ShowOutline = false;
            this.btnIc12.Size = new System.Drawing.Size(16, 16);
            this.btnIc12.TabIndex = 21;
            this.btnIc12.Text = "F";
            this.btnIc12.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc12.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc5
            // 
            appearance53.BackColor = System.Drawing.Color.White;
            this.btnIc5.Appearance = appearance53;
            this.btnIc5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc5.Location = new System.Drawing.Point(186, 31);
            this.btnIc5.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc5.Name = "btnIc5";
            this.btnIc5.ShowFocusRect = false;
            this.btnIc5.ShowOutline = false;
            this.btnIc5.Size = new System.Drawing.Size(16, 16);
            this.btnIc5.TabIndex = 20;
            this.btnIc5.Text = "F";
            this.btnIc5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc5.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc25
            // 
            appearance51.BackColor = System.Drawing.Color.White;
            this.btnIc25.Appearance = appearance51;
            this.btnIc25.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc25.Location = new System.Drawing.Point(464, 31);
            this.btnIc25.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc25.Name = "btnIc25";
            this.btnIc25.ShowFocusRect = false;
            this.btnIc25.ShowOutline = false;
            this.btnIc25.Size = new System.Drawing.Size(16, 16);
            this.btnIc25.TabIndex = 19;
            this.btnIc25.Text = "Th";
            this.btnIc25.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc25.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc18
            // 
            appearance39.BackColor = System.Drawing.Color.White;
            this.btnIc18.Appearance = appearance39;
            this.btnIc18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc18.Location = new System.Drawing.Point(367, 31);
            this.btnIc18.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc18.Name = "btnIc18";
            this.btnIc18.ShowFocusRect = false;
            this.btnIc18.ShowOutline = false;
            this.btnIc18.Size = new System.Drawing.Size(16, 16);
            this.btnIc18.TabIndex = 18;
            this.btnIc18.Text = "Th";
            this.btnIc18.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc18.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc11
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.btnIc11.Appearance = appearance4;
            this.btnIc11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc11.Location = new System.Drawing.Point(270, 31);
            this.btnIc11.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc11.Name = "btnIc11";
            this.btnIc11.ShowFocusRect = false;
            this.btnIc11.ShowOutline = false;
            this.btnIc11.Size = new System.Drawing.Size(16, 16);
            this.btnIc11.TabIndex = 17;
            this.btnIc11.Text = "Th";
            this.btnIc11.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc11.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc4
            // 
            appearance48.BackColor = System.Drawing.Color.White;
            this.btnIc4.Appearance = appearance48;
            this.btnIc4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc4.Location = new System.Drawing.Point(173, 31);
            this.btnIc4.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc4.Name = "btnIc4";
            this.btnIc4.ShowFocusRect = false;
            this.btnIc4.ShowOutline = false;
            this.btnIc4.Size = new System.Drawing.Size(16, 16);
            this.btnIc4.TabIndex = 16;
            this.btnIc4.Text = "Th";
            this.btnIc4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc4.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc24
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.btnIc24.Appearance = appearance6;
            this.btnIc24.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc24.Location = new System.Drawing.Point(451, 31);
            this.btnIc24.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc24.Name = "btnIc24";
            this.btnIc24.ShowFocusRect = false;
            this.btnIc24.ShowOutline = false;
            this.btnIc24.Size = new System.Drawing.Size(16, 16);
            this.btnIc24.TabIndex = 15;
            this.btnIc24.Text = "W";
            this.btnIc24.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc24.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc17
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.btnIc17.Appearance = appearance10;
            this.btnIc17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc17.Location = new System.Drawing.Point(354, 31);
            this.btnIc17.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc17.Name = "btnIc17";
            this.btnIc17.ShowFocusRect = false;
            this.btnIc17.ShowOutline = false;
            this.btnIc17.Size = new System.Drawing.Size(16, 16);
            this.btnIc17.TabIndex = 14;
            this.btnIc17.Text = "W";
            this.btnIc17.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc17.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc10
            // 
            appearance32.BackColor = System.Drawing.Color.White;
            this.btnIc10.Appearance = appearance32;
            this.btnIc10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc10.Location = new System.Drawing.Point(257, 31);
            this.btnIc10.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc10.Name = "btnIc10";
            this.btnIc10.ShowFocusRect = false;
            this.btnIc10.ShowOutline = false;
            this.btnIc10.Size = new System.Drawing.Size(16, 16);
            this.btnIc10.TabIndex = 13;
            this.btnIc10.Text = "W";
            this.btnIc10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc10.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc3
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            this.btnIc3.Appearance = appearance29;
            this.btnIc3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc3.Location = new System.Drawing.Point(160, 31);
            this.btnIc3.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc3.Name = "btnIc3";
            this.btnIc3.ShowFocusRect = false;
            this.btnIc3.ShowOutline = false;
            this.btnIc3.Size = new System.Drawing.Size(16, 16);
            this.btnIc3.TabIndex = 12;
            this.btnIc3.Text = "W";
            this.btnIc3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc3.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc23
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.btnIc23.Appearance = appearance9;
            this.btnIc23.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc23.Location = new System.Drawing.Point(438, 31);
            this.btnIc23.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc23.Name = "btnIc23";
            this.btnIc23.ShowFocusRect = false;
            this.btnIc23.ShowOutline = false;
            this.btnIc23.Size = new System.Drawing.Size(16, 16);
            this.btnIc23.TabIndex = 11;
            this.btnIc23.Text = "T";
            this.btnIc23.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc23.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc16
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.btnIc16.Appearance = appearance2;
            this.btnIc16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc16.Location = new System.Drawing.Point(341, 31);
            this.btnIc16.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc16.Name = "btnIc16";
            this.btnIc16.ShowFocusRect = false;
            this.btnIc16.ShowOutline = false;
            this.btnIc16.Size = new System.Drawing.Size(16, 16);
            this.btnIc16.TabIndex = 10;
            this.btnIc16.Text = "T";
            this.btnIc16.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc16.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc9
            // 
            appearance42.BackColor = System.Drawing.Color.White;
            this.btnIc9.Appearance = appearance42;
            this.btnIc9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc9.Location = new System.Drawing.Point(244, 31);
            this.btnIc9.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc9.Name = "btnIc9";
            this.btnIc9.ShowFocusRect = false;
            this.btnIc9.ShowOutline = false;
            this.btnIc9.Size = new System.Drawing.Size(16, 16);
            this.btnIc9.TabIndex = 9;
            this.btnIc9.Text = "T";
            this.btnIc9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc9.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.btnIc2.Appearance = appearance1;
            this.btnIc2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc2.Location = new System.Drawing.Point(147, 31);
            this.btnIc2.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc2.Name = "btnIc2";
            this.btnIc2.ShowFocusRect = false;
            this.btnIc2.ShowOutline = false;
            this.btnIc2.Size = new System.Drawing.Size(16, 16);
            this.btnIc2.TabIndex = 8;
            this.btnIc2.Text = "T";
            this.btnIc2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc2.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc22
            // 
            appearance56.BackColor = System.Drawing.Color.White;
            this.btnIc22.Appearance = appearance56;
            this.btnIc22.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc22.Location = new System.Drawing.Point(426, 31);
            this.btnIc22.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc22.Name = "btnIc22";
            this.btnIc22.ShowFocusRect = false;
            this.btnIc22.ShowOutline = false;
            this.btnIc22.Size = new System.Drawing.Size(16, 16);
            this.btnIc22.TabIndex = 7;
            this.btnIc22.Text = "M";
            this.btnIc22.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc22.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc15
            // 
            appearance57.BackColor = System.Drawing.Color.White;
            this.btnIc15.Appearance = appearance57;
            this.btnIc15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc15.Location = new System.Drawing.Point(329, 31);
            this.btnIc15.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc15.Name = "btnIc15";
            this.btnIc15.ShowFocusRect = false;
            this.btnIc15.ShowOutline = false;
            this.btnIc15.Size = new System.Drawing.Size(16, 16);
            this.btnIc15.TabIndex = 6;
            this.btnIc15.Text = "M";
            this.btnIc15.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc15.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc8
            // 
            appearance58.BackColor = System.Drawing.Color.White;
            this.btnIc8.Appearance = appearance58;
            this.btnIc8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc8.Location = new System.Drawing.Point(232, 31);
            this.btnIc8.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc8.Name = "btnIc8";
            this.btnIc8.ShowFocusRect = false;
            this.btnIc8.ShowOutline = false;
            this.btnIc8.Size = new System.Drawing.Size(16, 16);
            this.btnIc8.TabIndex = 31;
            this.btnIc8.Text = "M";
            this.btnIc8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc8.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btnIc1
            // 
            appearance59.BackColor = System.Drawing.Color.White;
            this.btnIc1.Appearance = appearance59;
            this.btnIc1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnIc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIc1.Location = new System.Drawing.Point(134, 31);
            this.btnIc1.Margin = new System.Windows.Forms.Padding(0);
            this.btnIc1.Name = "btnIc1";
            this.btnIc1.ShowFocusRect = false;
            this.btnIc1.ShowOutline = false;
            this.btnIc1.Size = new System.Drawing.Size(16, 16);
            this.btnIc1.TabIndex = 32;
            this.btnIc1.Text = "M";
            this.btnIc1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnIc1.Click += new System.EventHandler(this.presellButton_Click);
            // 
            // btns28
            // 
            appearance60.BackColor = System.Drawing.Color.White;
            this.btns28.Appearance = appearance60;
            this.btns28.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns28.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns28.Location = new System.Drawing.Point(504, 54);
            this.btns28.Margin = new System.Windows.Forms.Padding(0);
            this.btns28.Name = "btns28";
            this.btns28.ShowFocusRect = false;
            this.btns28.ShowOutline = false;
            this.btns28.Size = new System.Drawing.Size(14, 16);
            this.btns28.TabIndex = 33;
            this.btns28.Text = "S";
            this.btns28.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns28.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns21
            // 
            appearance61.BackColor = System.Drawing.Color.White;
            this.btns21.Appearance = appearance61;
            this.btns21.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns21.Location = new System.Drawing.Point(407, 54);
            this.btns21.Margin = new System.Windows.Forms.Padding(0);
            this.btns21.Name = "btns21";
            this.btns21.ShowFocusRect = false;
            this.btns21.ShowOutline = false;
            this.btns21.Size = new System.Drawing.Size(14, 16);
            this.btns21.TabIndex = 58;
            this.btns21.Text = "S";
            this.btns21.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns21.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns14
            // 
            appearance62.BackColor = System.Drawing.Color.White;
            this.btns14.Appearance = appearance62;
            this.btns14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns14.Location = new System.Drawing.Point(310, 54);
            this.btns14.Margin = new System.Windows.Forms.Padding(0);
            this.btns14.Name = "btns14";
            this.btns14.ShowFocusRect = false;
            this.btns14.ShowOutline = false;
            this.btns14.Size = new System.Drawing.Size(14, 16);
            this.btns14.TabIndex = 57;
            this.btns14.Text = "S";
            this.btns14.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns14.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns7
            // 
            appearance63.BackColor = System.Drawing.Color.White;
            this.btns7.Appearance = appearance63;
            this.btns7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns7.Location = new System.Drawing.Point(213, 54);
            this.btns7.Margin = new System.Windows.Forms.Padding(0);
            this.btns7.Name = "btns7";
            this.btns7.ShowFocusRect = false;
            this.btns7.ShowOutline = false;
            this.btns7.Size = new System.Drawing.Size(14, 16);
            this.btns7.TabIndex = 56;
            this.btns7.Text = "S";
            this.btns7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns7.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns27
            // 
            appearance64.BackColor = System.Drawing.Color.White;
            this.btns27.Appearance = appearance64;
            this.btns27.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns27.Location = new System.Drawing.Point(490, 54);
            this.btns27.Margin = new System.Windows.Forms.Padding(0);
            this.btns27.Name = "btns27";
            this.btns27.ShowFocusRect = false;
            this.btns27.ShowOutline = false;
            this.btns27.Size = new System.Drawing.Size(16, 16);
            this.btns27.TabIndex = 55;
            this.btns27.Text = "Sa";
            this.btns27.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns27.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns20
            // 
            appearance65.BackColor = System.Drawing.Color.White;
            this.btns20.Appearance = appearance65;
            this.btns20.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns20.Location = new System.Drawing.Point(393, 54);
            this.btns20.Margin = new System.Windows.Forms.Padding(0);
            this.btns20.Name = "btns20";
            this.btns20.ShowFocusRect = false;
            this.btns20.ShowOutline = false;
            this.btns20.Size = new System.Drawing.Size(16, 16);
            this.btns20.TabIndex = 54;
            this.btns20.Text = "Sa";
            this.btns20.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns20.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns13
            // 
            appearance66.BackColor = System.Drawing.Color.White;
            this.btns13.Appearance = appearance66;
            this.btns13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns13.Location = new System.Drawing.Point(296, 54);
            this.btns13.Margin = new System.Windows.Forms.Padding(0);
            this.btns13.Name = "btns13";
            this.btns13.ShowFocusRect = false;
            this.btns13.ShowOutline = false;
            this.btns13.Size = new System.Drawing.Size(16, 16);
            this.btns13.TabIndex = 53;
            this.btns13.Text = "Sa";
            this.btns13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns13.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns6
            // 
            appearance67.BackColor = System.Drawing.Color.White;
            this.btns6.Appearance = appearance67;
            this.btns6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns6.Location = new System.Drawing.Point(199, 54);
            this.btns6.Margin = new System.Windows.Forms.Padding(0);
            this.btns6.Name = "btns6";
            this.btns6.ShowFocusRect = false;
            this.btns6.ShowOutline = false;
            this.btns6.Size = new System.Drawing.Size(16, 16);
            this.btns6.TabIndex = 52;
            this.btns6.Text = "Sa";
            this.btns6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns6.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns26
            // 
            appearance68.BackColor = System.Drawing.Color.White;
            this.btns26.Appearance = appearance68;
            this.btns26.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns26.Location = new System.Drawing.Point(477, 54);
            this.btns26.Margin = new System.Windows.Forms.Padding(0);
            this.btns26.Name = "btns26";
            this.btns26.ShowFocusRect = false;
            this.btns26.ShowOutline = false;
            this.btns26.Size = new System.Drawing.Size(16, 16);
            this.btns26.TabIndex = 51;
            this.btns26.Text = "F";
            this.btns26.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns26.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns19
            // 
            appearance69.BackColor = System.Drawing.Color.White;
            this.btns19.Appearance = appearance69;
            this.btns19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns19.Location = new System.Drawing.Point(380, 54);
            this.btns19.Margin = new System.Windows.Forms.Padding(0);
            this.btns19.Name = "btns19";
            this.btns19.ShowFocusRect = false;
            this.btns19.ShowOutline = false;
            this.btns19.Size = new System.Drawing.Size(16, 16);
            this.btns19.TabIndex = 50;
            this.btns19.Text = "F";
            this.btns19.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns19.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns12
            // 
            appearance70.BackColor = System.Drawing.Color.White;
            this.btns12.Appearance = appearance70;
            this.btns12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns12.Location = new System.Drawing.Point(283, 54);
            this.btns12.Margin = new System.Windows.Forms.Padding(0);
            this.btns12.Name = "btns12";
            this.btns12.ShowFocusRect = false;
            this.btns12.ShowOutline = false;
            this.btns12.Size = new System.Drawing.Size(16, 16);
            this.btns12.TabIndex = 49;
            this.btns12.Text = "F";
            this.btns12.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns12.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns5
            // 
            appearance71.BackColor = System.Drawing.Color.White;
            this.btns5.Appearance = appearance71;
            this.btns5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns5.Location = new System.Drawing.Point(186, 54);
            this.btns5.Margin = new System.Windows.Forms.Padding(0);
            this.btns5.Name = "btns5";
            this.btns5.ShowFocusRect = false;
            this.btns5.ShowOutline = false;
            this.btns5.Size = new System.Drawing.Size(16, 16);
            this.btns5.TabIndex = 48;
            this.btns5.Text = "F";
            this.btns5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns5.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns25
            // 
            appearance72.BackColor = System.Drawing.Color.White;
            this.btns25.Appearance = appearance72;
            this.btns25.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns25.Location = new System.Drawing.Point(464, 54);
            this.btns25.Margin = new System.Windows.Forms.Padding(0);
            this.btns25.Name = "btns25";
            this.btns25.ShowFocusRect = false;
            this.btns25.ShowOutline = false;
            this.btns25.Size = new System.Drawing.Size(16, 16);
            this.btns25.TabIndex = 47;
            this.btns25.Text = "Th";
            this.btns25.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns25.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns18
            // 
            appearance73.BackColor = System.Drawing.Color.White;
            this.btns18.Appearance = appearance73;
            this.btns18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns18.Location = new System.Drawing.Point(367, 54);
            this.btns18.Margin = new System.Windows.Forms.Padding(0);
            this.btns18.Name = "btns18";
            this.btns18.ShowFocusRect = false;
            this.btns18.ShowOutline = false;
            this.btns18.Size = new System.Drawing.Size(16, 16);
            this.btns18.TabIndex = 46;
            this.btns18.Text = "Th";
            this.btns18.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns18.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns11
            // 
            appearance74.BackColor = System.Drawing.Color.White;
            this.btns11.Appearance = appearance74;
            this.btns11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns11.Location = new System.Drawing.Point(270, 54);
            this.btns11.Margin = new System.Windows.Forms.Padding(0);
            this.btns11.Name = "btns11";
            this.btns11.ShowFocusRect = false;
            this.btns11.ShowOutline = false;
            this.btns11.Size = new System.Drawing.Size(16, 16);
            this.btns11.TabIndex = 45;
            this.btns11.Text = "Th";
            this.btns11.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns11.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns4
            // 
            appearance75.BackColor = System.Drawing.Color.White;
            this.btns4.Appearance = appearance75;
            this.btns4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns4.Location = new System.Drawing.Point(173, 54);
            this.btns4.Margin = new System.Windows.Forms.Padding(0);
            this.btns4.Name = "btns4";
            this.btns4.ShowFocusRect = false;
            this.btns4.ShowOutline = false;
            this.btns4.Size = new System.Drawing.Size(16, 16);
            this.btns4.TabIndex = 44;
            this.btns4.Text = "Th";
            this.btns4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns4.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns24
            // 
            appearance76.BackColor = System.Drawing.Color.White;
            this.btns24.Appearance = appearance76;
            this.btns24.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns24.Location = new System.Drawing.Point(451, 54);
            this.btns24.Margin = new System.Windows.Forms.Padding(0);
            this.btns24.Name = "btns24";
            this.btns24.ShowFocusRect = false;
            this.btns24.ShowOutline = false;
            this.btns24.Size = new System.Drawing.Size(16, 16);
            this.btns24.TabIndex = 43;
            this.btns24.Text = "W";
            this.btns24.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns24.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns17
            // 
            appearance77.BackColor = System.Drawing.Color.White;
            this.btns17.Appearance = appearance77;
            this.btns17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns17.Location = new System.Drawing.Point(354, 54);
            this.btns17.Margin = new System.Windows.Forms.Padding(0);
            this.btns17.Name = "btns17";
            this.btns17.ShowFocusRect = false;
            this.btns17.ShowOutline = false;
            this.btns17.Size = new System.Drawing.Size(16, 16);
            this.btns17.TabIndex = 42;
            this.btns17.Text = "W";
            this.btns17.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns17.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns10
            // 
            appearance78.BackColor = System.Drawing.Color.White;
            this.btns10.Appearance = appearance78;
            this.btns10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns10.Location = new System.Drawing.Point(257, 54);
            this.btns10.Margin = new System.Windows.Forms.Padding(0);
            this.btns10.Name = "btns10";
            this.btns10.ShowFocusRect = false;
            this.btns10.ShowOutline = false;
            this.btns10.Size = new System.Drawing.Size(16, 16);
            this.btns10.TabIndex = 41;
            this.btns10.Text = "W";
            this.btns10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns10.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns3
            // 
            appearance79.BackColor = System.Drawing.Color.White;
            this.btns3.Appearance = appearance79;
            this.btns3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns3.Location = new System.Drawing.Point(160, 54);
            this.btns3.Margin = new System.Windows.Forms.Padding(0);
            this.btns3.Name = "btns3";
            this.btns3.ShowFocusRect = false;
            this.btns3.ShowOutline = false;
            this.btns3.Size = new System.Drawing.Size(16, 16);
            this.btns3.TabIndex = 40;
            this.btns3.Text = "W";
            this.btns3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns3.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns23
            // 
            appearance80.BackColor = System.Drawing.Color.White;
            this.btns23.Appearance = appearance80;
            this.btns23.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns23.Location = new System.Drawing.Point(438, 54);
            this.btns23.Margin = new System.Windows.Forms.Padding(0);
            this.btns23.Name = "btns23";
            this.btns23.ShowFocusRect = false;
            this.btns23.ShowOutline = false;
            this.btns23.Size = new System.Drawing.Size(16, 16);
            this.btns23.TabIndex = 39;
            this.btns23.Text = "T";
            this.btns23.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns23.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns16
            // 
            appearance81.BackColor = System.Drawing.Color.White;
            this.btns16.Appearance = appearance81;
            this.btns16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns16.Location = new System.Drawing.Point(341, 54);
            this.btns16.Margin = new System.Windows.Forms.Padding(0);
            this.btns16.Name = "btns16";
            this.btns16.ShowFocusRect = false;
            this.btns16.ShowOutline = false;
            this.btns16.Size = new System.Drawing.Size(16, 16);
            this.btns16.TabIndex = 38;
            this.btns16.Text = "T";
            this.btns16.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns16.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns9
            // 
            appearance82.BackColor = System.Drawing.Color.White;
            this.btns9.Appearance = appearance82;
            this.btns9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns9.Location = new System.Drawing.Point(244, 54);
            this.btns9.Margin = new System.Windows.Forms.Padding(0);
            this.btns9.Name = "btns9";
            this.btns9.ShowFocusRect = false;
            this.btns9.ShowOutline = false;
            this.btns9.Size = new System.Drawing.Size(16, 16);
            this.btns9.TabIndex = 37;
            this.btns9.Text = "T";
            this.btns9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns9.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns2
            // 
            appearance83.BackColor = System.Drawing.Color.White;
            this.btns2.Appearance = appearance83;
            this.btns2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns2.Location = new System.Drawing.Point(147, 54);
            this.btns2.Margin = new System.Windows.Forms.Padding(0);
            this.btns2.Name = "btns2";
            this.btns2.ShowFocusRect = false;
            this.btns2.ShowOutline = false;
            this.btns2.Size = new System.Drawing.Size(16, 16);
            this.btns2.TabIndex = 36;
            this.btns2.Text = "T";
            this.btns2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns2.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns22
            // 
            appearance84.BackColor = System.Drawing.Color.White;
            this.btns22.Appearance = appearance84;
            this.btns22.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns22.Location = new System.Drawing.Point(426, 54);
            this.btns22.Margin = new System.Windows.Forms.Padding(0);
            this.btns22.Name = "btns22";
            this.btns22.ShowFocusRect = false;
            this.btns22.ShowOutline = false;
            this.btns22.Size = new System.Drawing.Size(16, 16);
            this.btns22.TabIndex = 35;
            this.btns22.Text = "M";
            this.btns22.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns22.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns15
            // 
            appearance85.BackColor = System.Drawing.Color.White;
            this.btns15.Appearance = appearance85;
            this.btns15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns15.Location = new System.Drawing.Point(329, 54);
            this.btns15.Margin = new System.Windows.Forms.Padding(0);
            this.btns15.Name = "btns15";
            this.btns15.ShowFocusRect = false;
            this.btns15.ShowOutline = false;
            this.btns15.Size = new System.Drawing.Size(16, 16);
            this.btns15.TabIndex = 34;
            this.btns15.Text = "M";
            this.btns15.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns15.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns8
            // 
            appearance86.BackColor = System.Drawing.Color.White;
            this.btns8.Appearance = appearance86;
            this.btns8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns8.Location = new System.Drawing.Point(232, 54);
            this.btns8.Margin = new System.Windows.Forms.Padding(0);
            this.btns8.Name = "btns8";
            this.btns8.ShowFocusRect = false;
            this.btns8.ShowOutline = false;
            this.btns8.Size = new System.Drawing.Size(16, 16);
            this.btns8.TabIndex = 59;
            this.btns8.Text = "M";
            this.btns8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns8.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btns1
            // 
            appearance87.BackColor = System.Drawing.Color.White;
            this.btns1.Appearance = appearance87;
            this.btns1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btns1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns1.Location = new System.Drawing.Point(134, 54);
            this.btns1.Margin = new System.Windows.Forms.Padding(0);
            this.btns1.Name = "btns1";
            this.btns1.ShowFocusRect = false;
            this.btns1.ShowOutline = false;
            this.btns1.Size = new System.Drawing.Size(16, 16);
            this.btns1.TabIndex = 60;
            this.btns1.Text = "M";
            this.btns1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btns1.Click += new System.EventHandler(this.serviceButton_Click);
            // 
            // btnPresellCalendar
            // 
            appearance88.BackColor = System.Drawing.Color.White;
            appearance88.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.btnPresellCalendar.Appearance = appearance88;
            this.btnPresellCalendar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnPresellCalendar.Location = new System.Drawing.Point(67, 31);
            this.btnPresellCalendar.Margin = new System.Windows.Forms.Padding(0);
            this.btnPresellCalendar.Name = "btnPresellCalendar";
            this.btnPresellCalendar.Size = new System.Drawing.Size(32, 16);
            this.btnPresellCalendar.TabIndex = 63;
            this.btnPresellCalendar.Text = "cal";
            this.btnPresellCalendar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnPresellCalendar.Click += new System.EventHandler(this.btnPresellCalendar_Click);
            // 
            // btnPresellWeeksDown
            // 
            appearance89.BackColor = System.Drawing.Color.Linen;
            this.btnPresellWeeksDown.Appearance = appearance89;
            this.btnPresellWeeksDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnPresellWeeksDown.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.btnPresellWeeksDown.Location = new System.Drawing.Point(100, 31);
            this.btnPresellWeeksDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnPresellWeeksDown.Name = "btnPresellWeeksDown";
            this.btnPresellWeeksDown.Size = new System.Drawing.Size(14, 16);
            this.btnPresellWeeksDown.TabIndex = 61;
            this.btnPresellWeeksDown.Text = "<";
            this.btnPresellWeeksDown.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnPresellWeeksDown.Visible = false;
            this.btnPresellWeeksDown.Click += new System.EventHandler(this.btnPresellWeeksDown_Click);
            // 
            // btnPresellWeeksUp
            // 
            appearance90.BackColor = System.Drawing.Color.Linen;
            this.btnPresellWeeksUp.Appearance = appearance90;
            this.btnPresellWeeksUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnPresellWeeksUp.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.btnPresellWeeksUp.Location = new System.Drawing.Point(115, 31);
            this.btnPresellWeeksUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnPresellWeeksUp.Name = "btnPresellWeeksUp";
            this.btnPresellWeeksUp.Size = new System.Drawing.Size(14, 16);
            this.btnPresellWeeksUp.TabIndex = 62;
            this.btnPresellWeeksUp.Text = ">";
            this.btnPresellWeeksUp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnPresellWeeksUp.Visible = false;
            this.btnPresellWeeksUp.Click += new System.EventHandler(this.btnPresellWeeksUp_Click);
            // 
            // lblDelivery
            // 
            appearance91.TextVAlignAsString = "Middle";
            this.lblDelivery.Appearance = appearance91;
            this.lblDelivery.Location = new System.Drawing.Point(6, 7);
            this.lblDelivery.Name = "lblDelivery";
            this.lblDelivery.Size = new System.Drawing.Size(58, 18);
            this.lblDelivery.TabIndex = 64;
            this.lblDelivery.Text = "Delivery";
            // 
            // lblPresell
            // 
            appearance92.TextVAlignAsString = "Middle";
            this.lblPresell.Appearance = appearance92;
            this.lblPresell.Location = new System.Drawing.Point(6, 31);
            this.lblPresell.Name = "lblPresell";
            this.lblPresell.Size = new System.Drawing.Size(58, 18);
            this.lblPresell.TabIndex = 64;
            this.lblPresell.Text = "Pre-sell";
            // 
            // btnServiceWeeksUp
            // 
            appearance93.BackColor = System.Drawing.Color.Linen;
            this.btnServiceWeeksUp.Appearance = appearance93;
            this.btnServiceWeeksUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnServiceWeeksUp.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.btnServiceWeeksUp.Location = new System.Drawing.Point(115, 54);
            this.btnServiceWeeksUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnServiceWeeksUp.Name = "btnServiceWeeksUp";
            this.btnServiceWeeksUp.Size = new System.Drawing.Size(14, 16);
            this.btnServiceWeeksUp.TabIndex = 62;
            this.btnServiceWeeksUp.Text = ">";
            this.btnServiceWeeksUp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnServiceWeeksUp.Visible = false;
            this.btnServiceWeeksUp.Click += new System.EventHandler(this.btnServiceWeeksUp_Click);
            // 
            // btnServiceWeeksDown
            // 
            appearance94.BackColor = System.Drawing.Color.Linen;
            this.btnServiceWeeksDown.Appearance = appearance94;
            this.btnServiceWeeksDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnServiceWeeksDown.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.btnServiceWeeksDown.Location = new System.Drawing.Point(100, 54);
            this.btnServiceWeeksDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnServiceWeeksDown.Name = "btnServiceWeeksDown";
            this.btnServiceWeeksDown.Size = new System.Drawing.Size(14, 16);
            this.btnServiceWeeksDown.TabIndex = 61;
            this.btnServiceWeeksDown.Text = "<";
            this.btnServiceWeeksDown.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnServiceWeeksDown.Visible = false;
            this.btnServiceWeeksDown.Click += new System.EventHandler(this.btnServiceWeeksDown_Click);
            // 
            // btnServiceCalendar
            // 
            appearance95.BackColor = System.Drawing.Color.White;
            appearance95.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.btnServiceCalendar.Appearance = appearance95;
            this.btnServiceCalendar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.btnServiceCalendar.Location = new System.Drawing.Point(67, 54);
            this.btnServiceCalendar.Margin = new System.Windows.Forms.Padding(0);
            this.btnServiceCalendar.Name = "btnServiceCalendar";
            this.btnServiceCalendar.Size = new System.Drawing.Size(32, 16);
            this.btnServiceCalendar.TabIndex = 63;
            this.btnServiceCalendar.Text = "cal";
            this.btnServiceCalendar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnServiceCalendar.Click += new System.EventHandler(this.btnServiceCalendar_Click);
            // 
            // lblService
            // 
            appearance96.TextVAlignAsString = "Middle";
            this.lblService.Appearance = appearance96;
            this.lblService.Location = new System.Drawing.Point(6, 53);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(58, 18);
            this.lblService.TabIndex = 64;
            this.lblService.Text = "Service";
            // 
            // ScheduleEditor3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblService);
            this.Controls.Add(this.lblPresell);
            this.Controls.Add(this.lblDelivery);
            this.Controls.Add(this.btnServiceCalendar);
            this.Controls.Add(this.btnPresellCalendar);
            this.Controls.Add(this.btnServiceWeeksDown);
            this.Controls.Add(this.btnPresellWeeksDown);
            this.Controls.Add(this.btnServiceWeeksUp);
            this.Controls.Add(this.btnPresellWeeksUp);
            this.Controls.Add(this.btns28);
            this.Controls.Add(this.btns21);
            this.Controls.Add(this.btns14);
            this.Controls.Add(this.btns7);
            this.Controls.Add(this.btns27);
            this.Controls.Add(this.btns20);
            this.Controls.Add(this.btns13);
            this.Controls.Add(this.btns6);
            this.Controls.Add(this.btns26);
            this.Controls.Add(this.btns19);
            this.Controls.Add(this.btns12);
            this.Controls.Add(this.btns5);
            this.Controls.Add(this.btns25);
            this.Controls.Add(this.btns18);
            this.Controls.Add(this.btns11);
            this.Controls.Add(this.btns4);
            this.Controls.Add(this.btns24);
            this.Controls.Add(this.btns17);
            this.Controls.Add(this.btns10);
            this.Controls.Add(this.btns3);
            this.Controls.Add(this.btns23);
            this.Controls.Add(this.btns16);
            this.Controls.Add(this.btns9);
            this.Controls.Add(this.btns2);
            this.Controls.Add(this.btns22);
            this.Controls.Add(this.btns15);
            this.Controls.Add(this.btns8);
            this.Controls.Add(this.btns1);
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
            this.Controls.Add(this.btnDeliveryCalendar);
            this.Controls.Add(this.btnDeliveryWeeksDown);
            this.Controls.Add(this.btnDeliveryWeeksUp);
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
            this.Name = "ScheduleEditor3";
            this.Size = new System.Drawing.Size(525, 78);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
