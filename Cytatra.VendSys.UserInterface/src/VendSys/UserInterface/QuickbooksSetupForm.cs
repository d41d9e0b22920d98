/*
 * Edits the single QuickBooks setup record. The constructor fetches the setup model through the
 * client proxy, builds a QuickBooks Online integrator from that same model, and fills the three
 * combo editors with enum names. On Load, LoadRecord binds the controls to the model while
 * IsBinding is raised, so the change events fired by binding do not put the form into edit mode.
 * User edits do enter edit mode, and SaveRecord sends the model back through the proxy. Online
 * authorization takes two clicks: one starts OAuth and unlocks the code and realm fields, and the
 * other exchanges them for tokens, saves, and reloads integrator settings.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Integration;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Integration.Integrators;
using Cytatra.VendSys.Integration;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Summary description for Quickbooks.
    /// </summary>
    public partial class QuickbooksSetupForm : BaseDataForm
    {
        #region Fields (2)

        //
        // UserForm settings
        //
        private QuickbooksSetupModel qbSetup;
        /// <summary>
        /// Constructed from the same qbSetup instance that the controls are bound to.
        /// </summary>
        private QuickBooksOnlineIntegrator qboIntegrator;

        #endregion Fields

        #region Constructors (1)

        public QuickbooksSetupForm()
        {
            InitializeComponent();

            // These run after InitializeComponent because the designer code sets all three to
            // true; placed earlier, they would be overwritten.
            this.NewButtonVisible = false;
            this.DeleteButtonVisible = false;
            this.SearchButtonVisible = false;

            try
            {
                // If this fetch or any combo load throws, the error is displayed and Close is
                // called from inside the constructor.
                this.qbSetup = ClientProxy.Instance.GetQuickbooksSetup();
                this.qboIntegrator = new QuickBooksOnlineIntegrator(this.qbSetup);

                //
                // Load the combo editors
                //
                Binder.LoadComboEditor(
                    this.cmbENConnectionType,
                    Enum.GetNames(typeof(QBFC8Lib.ENConnectionType)),
                    "Key", "Value");
                // Each combo lists the member names of its enum, and LoadRecord binds it to the
                // model property of the same kind.
                Binder.LoadComboEditor(
                    this.cmbENOpenMode,
                    Enum.GetNames(typeof(QBFC8Lib.ENOpenMode)),
                    "Key", "Value");
                Binder.LoadComboEditor(
                    this.cmbRqOnError,
                    Enum.GetNames(typeof(QBFC8Lib.ENRqOnError)),
                    "Key", "Value");
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
                this.Close();
            }
        }

        #endregion Constructors

        #region Methods (10)

        protected override void EnterEditMode()
        {
            // Binding raises ValueChanged on the editors; without this return, simply loading the
            // record would mark it as edited.
            if (IsBinding) return;
            base.EnterEditMode();
        }

        /// <summary>
        /// The key is ignored because there is only one setup model. Returns true once every
        /// binding succeeds, or false after displaying the error; the finally block clears
        /// IsBinding in both cases.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            try
            {
                this.IsBinding = true;

                //
                // Bind the controls to the model
                //
                Binder.BindTextEditor(this.txtAppID, this.qbSetup, "AppID");
                Binder.BindTextEditor(this.txtAppName, this.qbSetup, "AppName");
                Binder.BindComboEditor(this.cmbENConnectionType, this.qbSetup, "ENConnectionType");
                Binder.BindComboEditor(this.cmbENOpenMode, this.qbSetup, "ENOpenMode");
                Binder.BindComboEditor(this.cmbRqOnError, this.qbSetup, "ENRqOnError");
                Binder.BindTextEditor(this.txtQbFile, this.qbSetup, "QbFile");
                Binder.BindTextEditor(this.txtCountry, this.qbSetup, "Country");
                Binder.BindTextEditor(this.txtMajorVersion, this.qbSetup, "QbXMLMajorVersion");
                Binder.BindTextEditor(this.txtMinorVersion, this.qbSetup, "QbXMLMinorVersion");

                // The token and expiry values are shown in labels, so the user cannot type them;
                // txtRealmId is the only online field bound to an editor.
                Binder.BindUltraLabel(this.lblAccessToken, this.qbSetup, "OAuthToken");
                Binder.BindUltraLabel(this.lblTokenExpiresAt, this.qbSetup, "OAuthTokenExpiresAt");
                Binder.BindUltraLabel(this.lblRefreshToken, this.qbSetup, "OAuthRefreshToken");
                Binder.BindUltraLabel(this.lblRefreshTokenExpiresAt, this.qbSetup, "OAuthRefreshTokenExpiresAt");
                Binder.BindTextEditor(this.txtRealmId, this.qbSetup, "RealmId");

                //
                // Return the result of the load
                //
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
                return false;
            }
            finally
            {
                this.IsBinding = false;
            }
        }

        private void QuickbooksSetupForm_Load(object sender, EventArgs e)
        {
            this.LoadRecord(null);
        }

        private void txtEditor_ValueChanged(object sender, EventArgs e)
        {
            if (!this.IsBinding)
            {
                this.EnterEditMode();
            }
        }

        private void comboEditor_ValueChanged(object sender, EventArgs e)
        {
            if (!this.IsBinding)
            {
                this.EnterEditMode();
            }
        }

        /// <summary>
        /// With no access token shown, authorization starts at once; if a token is already shown,
        /// it starts only when the user answers yes.
        /// </summary>
        private void btnStartOAuth_Click(object sender, EventArgs e)
        {
            // Check if the form is already authorized, and prompt the user if they want to authorize again
            if (string.IsNullOrEmpty(lblAccessToken.Text) ||
                Utility.AskYesNo(this, Resources.Strings.QuickBooksAlreadyAuthorizedMessage, Resources.Strings.QuickBooksAlreadyAuthorizedCaption))
            {
                // User has chosen to authorize
                txtAuthCode.Enabled = true;
                txtRealmId.Enabled = true;

                qboIntegrator.StartOAuth();
            }
        }

        /// <summary>
        /// The exception handler covers every step, including OnSave and the settings reload, and
        /// reports ex.Message in the failure box. After the await, execution returns to the UI
        /// thread, so the labels can be set directly.
        /// </summary>
        private async void btnFinishAuth_Click(object sender, EventArgs e)
        {
            try
            {
                var oAuthResult = await qboIntegrator.FinishOAuth(txtAuthCode.Text, txtRealmId.Text);

                lblAccessToken.Text = oAuthResult.AccessToken;
                // The "g" format is the general short date and time pattern of the current
                // culture.
                lblTokenExpiresAt.Text = oAuthResult.AccessTokenExpiresAt.ToString("g");
                lblRefreshToken.Text = oAuthResult.RefreshToken;
                lblRefreshTokenExpiresAt.Text = oAuthResult.RefreshTokenExpiresAt.ToString("g");

                // Update them in the QB Setup model
                qbSetup.OAuthToken = oAuthResult.AccessToken;
                // The model is set separately from the labels so that OnSave persists the new
                // tokens.
                qbSetup.OAuthTokenExpiresAt = oAuthResult.AccessTokenExpiresAt;
                qbSetup.OAuthRefreshToken = oAuthResult.RefreshToken;
                qbSetup.OAuthRefreshTokenExpiresAt = oAuthResult.RefreshTokenExpiresAt;

                MessageBox.Show(this, Resources.Strings.QuickBooksOnlineOAuthSuccessMessage, Resources.Strings.Success);

                // Save the record                
                OnSave();

                // Refresh the integration settings for all active connections
                IntegratorFactory.ReloadQuickBooksSettings();

                // Disabled after success. It is re-enabled only when a later change to the code or
                // realm calls UpdateFinishAuthButton with both fields non-empty.
                btnFinishAuth.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this,
                    string.Format(Resources.Strings.QuickBooksOnlineOAuthFailedMessage, ex.Message), 
                    Resources.Strings.Error);
            }
        }

        private void UpdateFinishAuthButton()
        {
            // For example, a filled code with an empty realm gives false, which disables the
            // button.
            btnFinishAuth.Enabled = 
                !string.IsNullOrEmpty(txtAuthCode.Text) && 
                !string.IsNullOrEmpty(txtRealmId.Text);
        }

        private void txtVerifier_ValueChanged(object sender, EventArgs e)
        {
            UpdateFinishAuthButton();
            // There is no IsBinding check here, but the EnterEditMode override returns early
            // during binding, which covers the binding of txtRealmId in LoadRecord.
            this.EnterEditMode();
        }

        private void txtRealmId_ValueChanged(object sender, EventArgs e)
        {
            UpdateFinishAuthButton();
            this.EnterEditMode();
        }
        #endregion

        protected override void SaveRecord()
        {
            // The whole model is saved, including any tokens written by the finish step.
            ClientProxy.Instance.SaveQuickbooksSetup(this.qbSetup);
        }
    }
}
