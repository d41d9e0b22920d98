namespace Cytatra.VendSys.UserInterface
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;

    partial class QuickbooksSetupForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Desktop
        private UltraLabel lblAppID;
        private UltraLabel lblAppName;
        private UltraLabel lblConnectionType;
        private UltraLabel lblOpenMode;
        private UltraLabel lblOnError;
        private UltraLabel lblQbFile;
        private UltraLabel lblCountry;
        private UltraLabel lblMajorVersion;
        private UltraLabel lblMinorVersion;
        private UltraTextEditor txtAppID;
        private UltraTextEditor txtAppName;
        private UltraTextEditor txtQbFile;
        private UltraTextEditor txtMajorVersion;
        private UltraTextEditor txtMinorVersion;
        private UltraTextEditor txtCountry;
        private UltraComboEditor cmbENConnectionType;
        private UltraComboEditor cmbENOpenMode;
        private UltraComboEditor cmbRqOnError;
        private UltraGroupBox grpDesktopSettings;
        #endregion

        #region Online
        private UltraGroupBox ultraGroupBox1;
        private UltraButton btnStartOAuth;
        private UltraLabel lblAuthCode;
        private UltraTextEditor txtAuthCode;
        private UltraTextEditor txtRealmId;
        private UltraLabel lblRealmId;
        private UltraButton btnFinishAuth;
        private UltraLabel lblRefreshToken;
        private UltraLabel lblAccessToken;
        private UltraLabel lblAccessTokenLabel;
        private UltraLabel lblAccessTokenExpiresLabel;
        private UltraLabel lblTokenExpiresAt;
        private UltraLabel lblTokenExpires;
        private UltraLabel lblRefreshTokenExpiresAt;
        private UltraLabel ultraLabel2;
        #endregion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickbooksSetupForm));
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
            this.lblAppID = new Infragistics.Win.Misc.UltraLabel();
            this.lblAppName = new Infragistics.Win.Misc.UltraLabel();
            this.lblConnectionType = new Infragistics.Win.Misc.UltraLabel();
            this.lblOpenMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblOnError = new Infragistics.Win.Misc.UltraLabel();
            this.lblQbFile = new Infragistics.Win.Misc.UltraLabel();
            this.lblCountry = new Infragistics.Win.Misc.UltraLabel();
            this.lblMajorVersion = new Infragistics.Win.Misc.UltraLabel();
            this.lblMinorVersion = new Infragistics.Win.Misc.UltraLabel();
            this.txtAppID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAppName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtQbFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMajorVersion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMinorVersion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCountry = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbENConnectionType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbENOpenMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbRqOnError = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpDesktopSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnFinishAuth = new Infragistics.Win.Misc.UltraButton();
            this.btnStartOAuth = new Infragistics.Win.Misc.UltraButton();
            this.lblRefreshToken = new Infragistics.Win.Misc.UltraLabel();
            this.lblRefreshTokenExpiresAt = new Infragistics.Win.Misc.UltraLabel();
            this.lblTokenExpiresAt = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccessToken = new Infragistics.Win.Misc.UltraLabel();
            this.lblTokenExpires = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccessTokenLabel = new Infragistics.Win.Misc.UltraLabel();
            this.lblAuthCode = new Infragistics.Win.Misc.UltraLabel();
            this.txtAuthCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtRealmId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAccessTokenExpiresLabel = new Infragistics.Win.Misc.UltraLabel();
            this.lblRealmId = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQbFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMajorVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinorVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbENConnectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbENOpenMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRqOnError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDesktopSettings)).BeginInit();
            this.grpDesktopSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealmId)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // lblAppID
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblAppID.Appearance = appearance1;
            resources.ApplyResources(this.lblAppID, "lblAppID");
            this.lblAppID.Name = "lblAppID";
            // 
            // lblAppName
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblAppName.Appearance = appearance2;
            resources.ApplyResources(this.lblAppName, "lblAppName");
            this.lblAppName.Name = "lblAppName";
            // 
            // lblConnectionType
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblConnectionType.Appearance = appearance3;
            resources.ApplyResources(this.lblConnectionType, "lblConnectionType");
            this.lblConnectionType.Name = "lblConnectionType";
            // 
            // lblOpenMode
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblOpenMode.Appearance = appearance4;
            resources.ApplyResources(this.lblOpenMode, "lblOpenMode");
            this.lblOpenMode.Name = "lblOpenMode";
            // 
            // lblOnError
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblOnError.Appearance = appearance5;
            resources.ApplyResources(this.lblOnError, "lblOnError");
            this.lblOnError.Name = "lblOnError";
            // 
            // lblQbFile
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblQbFile.Appearance = appearance6;
            resources.ApplyResources(this.lblQbFile, "lblQbFile");
            this.lblQbFile.Name = "lblQbFile";
            // 
            // lblCountry
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblCountry.Appearance = appearance7;
            resources.ApplyResources(this.lblCountry, "lblCountry");
            this.lblCountry.Name = "lblCountry";
            // 
            // lblMajorVersion
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblMajorVersion.Appearance = appearance8;
            resources.ApplyResources(this.lblMajorVersion, "lblMajorVersion");
            this.lblMajorVersion.Name = "lblMajorVersion";
            // 
            // lblMinorVersion
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblMinorVersion.Appearance = appearance9;
            resources.ApplyResources(this.lblMinorVersion, "lblMinorVersion");
            this.lblMinorVersion.Name = "lblMinorVersion";
            // 
            // txtAppID
            // 
            resources.ApplyResources(this.txtAppID, "txtAppID");
            this.txtAppID.MaxLength = 50;
            this.txtAppID.Name = "txtAppID";
            this.txtAppID.ValueChanged += new System.EventHandler(this.txtEditor_ValueChanged);
            // 
            // txtAppName
            // 
            resources.ApplyResources(this.txtAppName, "txtAppName");
            this.txtAppName.MaxLength = 50;
            this.txtAppName.Name = "txtAppName";
            this.txtAppName.ValueChanged += new System.EventHandler(this.txtEditor_ValueChanged);
            // 
            // txtQbFile
            // 
            resources.ApplyResources(this.txtQbFile, "txtQbFile");
            this.txtQbFile.MaxLength = 50;
            this.txtQbFile.Name = "txtQbFile";
            this.txtQbFile.ValueChanged += new System.EventHandler(this.txtEditor_ValueChanged);
            // 
            // txtMajorVersion
            // 
            resources.ApplyResources(this.txtMajorVersion, "txtMajorVersion");
            this.txtMajorVersion.MaxLength = 50;
            this.txtMajorVersion.Name = "txtMajorVersion";
            this.txtMajorVersion.ValueChanged += new System.EventHandler(this.txtEditor_ValueChanged);
            // 
            // txtMinorVersion
            // 
            resources.ApplyResources(this.txtMinorVersion, "txtMinorVersion");
            this.txtMinorVersion.MaxLength = 50;
            this.txtMinorVersion.Name = "txtMinorVersion";
            this.txtMinorVersion.ValueChanged += new System.EventHandler(this.txtEditor_ValueChanged);
            // 
            // txtCountry
            // 
            resources.ApplyResources(this.txtCountry, "txtCountry");
            this.txtCountry.MaxLength = 50;
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.ValueChanged += new System.EventHandler(this.txtEditor_ValueChanged);
            // 
            // cmbENConnectionType
            // 
            this.cmbENConnectionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbENConnectionType, "cmbENConnectionType");
            this.cmbENConnectionType.Name = "cmbENConnectionType";
            this.cmbENConnectionType.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbENConnectionType.ValueChanged += new System.EventHandler(this.comboEditor_ValueChanged);
            // 
            // cmbENOpenMode
            // 
            this.cmbENOpenMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbENOpenMode, "cmbENOpenMode");
            this.cmbENOpenMode.Name = "cmbENOpenMode";
            this.cmbENOpenMode.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbENOpenMode.ValueChanged += new System.EventHandler(this.comboEditor_ValueChanged);
            // 
            // cmbRqOnError
            // 
            this.cmbRqOnError.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            resources.ApplyResources(this.cmbRqOnError, "cmbRqOnError");
            this.cmbRqOnError.Name = "cmbRqOnError";
            this.cmbRqOnError.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbRqOnError.ValueChanged += new System.EventHandler(this.comboEditor_ValueChanged);
            // 
            // grpDesktopSettings
            // 
            resources.ApplyResources(this.grpDesktopSettings, "grpDesktopSettings");
            appearance10.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance10.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.grpDesktopSettings.Appearance = appearance10;
            this.grpDesktopSettings.Controls.Add(this.lblAppID);
            this.grpDesktopSettings.Controls.Add(this.cmbRqOnError);
            this.grpDesktopSettings.Controls.Add(this.txtQbFile);
            this.grpDesktopSettings.Controls.Add(this.cmbENOpenMode);
            this.grpDesktopSettings.Controls.Add(this.lblMinorVersion);
            this.grpDesktopSettings.Controls.Add(this.cmbENConnectionType);
            this.grpDesktopSettings.Controls.Add(this.lblMajorVersion);
            this.grpDesktopSettings.Controls.Add(this.txtCountry);
            this.grpDesktopSettings.Controls.Add(this.lblAppName);
            this.grpDesktopSettings.Controls.Add(this.txtMinorVersion);
            this.grpDesktopSettings.Controls.Add(this.lblConnectionType);
            this.grpDesktopSettings.Controls.Add(this.txtMajorVersion);
            this.grpDesktopSettings.Controls.Add(this.txtAppName);
            this.grpDesktopSettings.Controls.Add(this.lblCountry);
            this.grpDesktopSettings.Controls.Add(this.lblQbFile);
            this.grpDesktopSettings.Controls.Add(this.lblOnError);
            this.grpDesktopSettings.Controls.Add(this.lblOpenMode);
            this.grpDesktopSettings.Controls.Add(this.txtAppID);
            this.grpDesktopSettings.Name = "grpDesktopSettings";
            // 
            // ultraGroupBox1
            // 
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            appearance11.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints1")));
            this.ultraGroupBox1.Appearance = appearance11;
            this.ultraGroupBox1.Controls.Add(this.btnFinishAuth);
            this.ultraGroupBox1.Controls.Add(this.btnStartOAuth);
            this.ultraGroupBox1.Controls.Add(this.lblRefreshToken);
            this.ultraGroupBox1.Controls.Add(this.lblRefreshTokenExpiresAt);
            this.ultraGroupBox1.Controls.Add(this.lblTokenExpiresAt);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.lblAccessToken);
            this.ultraGroupBox1.Controls.Add(this.lblTokenExpires);
            this.ultraGroupBox1.Controls.Add(this.lblAccessTokenLabel);
            this.ultraGroupBox1.Controls.Add(this.lblAuthCode);
            this.ultraGroupBox1.Controls.Add(this.txtAuthCode);
            this.ultraGroupBox1.Controls.Add(this.txtRealmId);
            this.ultraGroupBox1.Controls.Add(this.lblAccessTokenExpiresLabel);
            this.ultraGroupBox1.Controls.Add(this.lblRealmId);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // btnFinishAuth
            // 
            resources.ApplyResources(this.btnFinishAuth, "btnFinishAuth");
            this.btnFinishAuth.Name = "btnFinishAuth";
            this.btnFinishAuth.Click += new System.EventHandler(this.btnFinishAuth_Click);
            // 
            // btnStartOAuth
            // 
            resources.ApplyResources(this.btnStartOAuth, "btnStartOAuth");
            this.btnStartOAuth.Name = "btnStartOAuth";
            this.btnStartOAuth.Click += new System.EventHandler(this.btnStartOAuth_Click);
            // 
            // lblRefreshToken
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblRefreshToken.Appearance = appearance12;
            this.lblRefreshToken.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.lblRefreshToken, "lblRefreshToken");
            this.lblRefreshToken.Name = "lblRefreshToken";
            // 
            // lblRefreshTokenExpiresAt
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblRefreshTokenExpiresAt.Appearance = appearance13;
            this.lblRefreshTokenExpiresAt.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.lblRefreshTokenExpiresAt, "lblRefreshTokenExpiresAt");
            this.lblRefreshTokenExpiresAt.Name = "lblRefreshTokenExpiresAt";
            // 
            // lblTokenExpiresAt
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblTokenExpiresAt.Appearance = appearance14;
            this.lblTokenExpiresAt.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.lblTokenExpiresAt, "lblTokenExpiresAt");
            this.lblTokenExpiresAt.Name = "lblTokenExpiresAt";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.ultraLabel2.Appearance = appearance15;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // lblAccessToken
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblAccessToken.Appearance = appearance16;
            this.lblAccessToken.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.lblAccessToken, "lblAccessToken");
            this.lblAccessToken.Name = "lblAccessToken";
            // 
            // lblTokenExpires
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblTokenExpires.Appearance = appearance17;
            resources.ApplyResources(this.lblTokenExpires, "lblTokenExpires");
            this.lblTokenExpires.Name = "lblTokenExpires";
            // 
            // lblAccessTokenLabel
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.lblAccessTokenLabel.Appearance = appearance18;
            resources.ApplyResources(this.lblAccessTokenLabel, "lblAccessTokenLabel");
            this.lblAccessTokenLabel.Name = "lblAccessTokenLabel";
            // 
            // lblAuthCode
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.lblAuthCode.Appearance = appearance19;
            resources.ApplyResources(this.lblAuthCode, "lblAuthCode");
            this.lblAuthCode.Name = "lblAuthCode";
            // 
            // txtAuthCode
            // 
            resources.ApplyResources(this.txtAuthCode, "txtAuthCode");
            this.txtAuthCode.MaxLength = 50;
            this.txtAuthCode.Name = "txtAuthCode";
            this.txtAuthCode.ValueChanged += new System.EventHandler(this.txtVerifier_ValueChanged);
            // 
            // txtRealmId
            // 
            resources.ApplyResources(this.txtRealmId, "txtRealmId");
            this.txtRealmId.MaxLength = 50;
            this.txtRealmId.Name = "txtRealmId";
            this.txtRealmId.ValueChanged += new System.EventHandler(this.txtRealmId_ValueChanged);
            // 
            // lblAccessTokenExpiresLabel
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.lblAccessTokenExpiresLabel.Appearance = appearance20;
            resources.ApplyResources(this.lblAccessTokenExpiresLabel, "lblAccessTokenExpiresLabel");
            this.lblAccessTokenExpiresLabel.Name = "lblAccessTokenExpiresLabel";
            // 
            // lblRealmId
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.lblRealmId.Appearance = appearance21;
            resources.ApplyResources(this.lblRealmId, "lblRealmId");
            this.lblRealmId.Name = "lblRealmId";
            // 
            // QuickbooksSetupForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.grpDesktopSettings);
            this.DeleteButtonVisible = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuickbooksSetupForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.QuickbooksSetupForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.grpDesktopSettings, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtAppID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQbFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMajorVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinorVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbENConnectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbENOpenMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRqOnError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDesktopSettings)).EndInit();
            this.grpDesktopSettings.ResumeLayout(false);
            this.grpDesktopSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealmId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
