using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
namespace Cytatra.VendSys.UserInterface
{
    partial class LoginForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.lblUsername = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkUseTrustedConnection = new System.Windows.Forms.CheckBox();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCompany = new System.Windows.Forms.Label();
            this.btnAddCompany = new Infragistics.Win.Misc.UltraButton();
            this.statusImages = new System.Windows.Forms.ImageList(this.components);
            this.serverStatusStrip = new System.Windows.Forms.StatusStrip();
            this.serverStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serverStatusMarquee = new System.Windows.Forms.ToolStripProgressBar();
            this.refreshServerStatusButton = new System.Windows.Forms.ToolStripSplitButton();
            this.btnEnglish = new System.Windows.Forms.Button();
            this.btnSpanish = new System.Windows.Forms.Button();
            this.btnArabic = new System.Windows.Forms.Button();
            this.btnPortugese = new System.Windows.Forms.Button();
            this.btnFrench = new System.Windows.Forms.Button();
            this.uiCultureChanger = new Cytatra.VendSys.Core.UICultureChanger();
            this.btnJapanese = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
            this.serverStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUsername
            // 
            resources.ApplyResources(this.lblUsername, "lblUsername");
            this.lblUsername.Name = "lblUsername";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // txtUsername
            // 
            resources.ApplyResources(this.txtUsername, "txtUsername");
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.TextChanged += new System.EventHandler(this.txtUsername_TextChanged);
            this.txtUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUsername_KeyDown);
            this.txtUsername.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUsername_KeyPress);
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // btnLogin
            // 
            resources.ApplyResources(this.btnLogin, "btnLogin");
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkUseTrustedConnection
            // 
            resources.ApplyResources(this.chkUseTrustedConnection, "chkUseTrustedConnection");
            this.chkUseTrustedConnection.Name = "chkUseTrustedConnection";
            this.chkUseTrustedConnection.UseVisualStyleBackColor = true;
            this.chkUseTrustedConnection.CheckedChanged += new System.EventHandler(this.chkUseTrustedConnection_CheckedChanged);
            // 
            // cmbCompany
            // 
            resources.ApplyResources(this.cmbCompany, "cmbCompany");
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCompany.MaxDropDownItems = 50;
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.ValueChanged += new System.EventHandler(this.cmbCompany_ValueChanged);
            // 
            // lblCompany
            // 
            resources.ApplyResources(this.lblCompany, "lblCompany");
            this.lblCompany.Name = "lblCompany";
            // 
            // btnAddCompany
            // 
            resources.ApplyResources(this.btnAddCompany, "btnAddCompany");
            this.btnAddCompany.Name = "btnAddCompany";
            this.btnAddCompany.Click += new System.EventHandler(this.btnAddCompany_Click);
            // 
            // statusImages
            // 
            this.statusImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("statusImages.ImageStream")));
            this.statusImages.TransparentColor = System.Drawing.Color.Transparent;
            this.statusImages.Images.SetKeyName(0, "Greenbutton.png");
            this.statusImages.Images.SetKeyName(1, "Redbutton.png");
            this.statusImages.Images.SetKeyName(2, "Yellowbutton.png");
            // 
            // serverStatusStrip
            // 
            this.serverStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serverStatusLabel,
            this.serverStatusMarquee,
            this.refreshServerStatusButton});
            this.serverStatusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.serverStatusStrip, "serverStatusStrip");
            this.serverStatusStrip.Name = "serverStatusStrip";
            this.serverStatusStrip.SizingGrip = false;
            // 
            // serverStatusLabel
            // 
            resources.ApplyResources(this.serverStatusLabel, "serverStatusLabel");
            this.serverStatusLabel.Name = "serverStatusLabel";
            this.serverStatusLabel.Click += new System.EventHandler(this.serverStatusLabel_Click);
            this.serverStatusLabel.DoubleClick += new System.EventHandler(this.serverStatusLabel_DoubleClick);
            // 
            // serverStatusMarquee
            // 
            resources.ApplyResources(this.serverStatusMarquee, "serverStatusMarquee");
            this.serverStatusMarquee.Name = "serverStatusMarquee";
            this.serverStatusMarquee.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // refreshServerStatusButton
            // 
            resources.ApplyResources(this.refreshServerStatusButton, "refreshServerStatusButton");
            this.refreshServerStatusButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.refreshServerStatusButton.DropDownButtonWidth = 0;
            this.refreshServerStatusButton.Name = "refreshServerStatusButton";
            this.refreshServerStatusButton.ButtonClick += new System.EventHandler(this.refreshServerStatusButton_ButtonClick);
            // 
            // btnEnglish
            // 
            this.btnEnglish.BackgroundImage = global::Cytatra.VendSys.UserInterface.Properties.Resources.usgb;
            resources.ApplyResources(this.btnEnglish, "btnEnglish");
            this.btnEnglish.Name = "btnEnglish";
            this.btnEnglish.UseVisualStyleBackColor = true;
            this.btnEnglish.Click += new System.EventHandler(this.btnEnglish_Click);
            // 
            // btnSpanish
            // 
            this.btnSpanish.BackgroundImage = global::Cytatra.VendSys.UserInterface.Properties.Resources.es;
            resources.ApplyResources(this.btnSpanish, "btnSpanish");
            this.btnSpanish.Name = "btnSpanish";
            this.btnSpanish.UseVisualStyleBackColor = true;
            this.btnSpanish.Click += new System.EventHandler(this.btnSpanish_Click);
            // 
            // btnArabic
            // 
            this.btnArabic.BackgroundImage = global::Cytatra.VendSys.UserInterface.Properties.Resources.ae;
            resources.ApplyResources(this.btnArabic, "btnArabic");
            this.btnArabic.Name = "btnArabic";
            this.btnArabic.UseVisualStyleBackColor = true;
            this.btnArabic.Click += new System.EventHandler(this.btnArabic_Click);
            // 
            // btnPortugese
            // 
            this.btnPortugese.BackgroundImage = global::Cytatra.VendSys.UserInterface.Properties.Resources.br;
            resources.ApplyResources(this.btnPortugese, "btnPortugese");
            this.btnPortugese.Name = "btnPortugese";
            this.btnPortugese.UseVisualStyleBackColor = true;
            this.btnPortugese.Click += new System.EventHandler(this.btnPortugese_Click);
            // 
            // btnFrench
            // 
            this.btnFrench.BackgroundImage = global::Cytatra.VendSys.UserInterface.Properties.Resources.fr;
            resources.ApplyResources(this.btnFrench, "btnFrench");
            this.btnFrench.Name = "btnFrench";
            this.btnFrench.UseVisualStyleBackColor = true;
            this.btnFrench.Click += new System.EventHandler(this.btnFrench_Click);
            // 
            // uiCultureChanger
            // 
            this.uiCultureChanger.AddForm(this);
            // 
            // btnJapanese
            // 
            this.btnJapanese.BackgroundImage = global::Cytatra.VendSys.UserInterface.Properties.Resources.jp;
            resources.ApplyResources(this.btnJapanese, "btnJapanese");
            this.btnJapanese.Name = "btnJapanese";
            this.btnJapanese.UseVisualStyleBackColor = true;
            this.btnJapanese.Click += new System.EventHandler(this.btnJapanese_Click);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnLogin;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnFrench);
            this.Controls.Add(this.btnPortugese);
            this.Controls.Add(this.btnArabic);
            this.Controls.Add(this.btnSpanish);
            this.Controls.Add(this.btnJapanese);
            this.Controls.Add(this.btnEnglish);
            this.Controls.Add(this.serverStatusStrip);
            this.Controls.Add(this.btnAddCompany);
            this.Controls.Add(this.cmbCompany);
            this.Controls.Add(this.chkUseTrustedConnection);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUsername);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.Shown += new System.EventHandler(this.LoginForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LoginForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
            this.serverStatusStrip.ResumeLayout(false);
            this.serverStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkUseTrustedConnection;
        private UltraComboEditor cmbCompany;
        private System.Windows.Forms.Label lblCompany;
        private UltraButton btnAddCompany;
        private System.Windows.Forms.ImageList statusImages;
        private System.Windows.Forms.StatusStrip serverStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel serverStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar serverStatusMarquee;
        private ToolStripSplitButton refreshServerStatusButton;
        private Button btnEnglish;
        private Button btnSpanish;
        private Button btnArabic;
        private Button btnPortugese;
        private Button btnFrench;
        private Core.UICultureChanger uiCultureChanger;
        private Button btnJapanese;
    }
}
