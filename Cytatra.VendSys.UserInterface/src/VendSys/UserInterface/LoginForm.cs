/*
 * Runs the login dialog: it fills the company list from the company config manager, checks the web
 * service in the background, validates the entered credentials and, on success, loads the user,
 * permissions, settings and company details into Security before closing with OK. On load, the
 * company list is built and a server status check starts. A failed status check falls through to a
 * second background download of a server message. Each result passes through
 * DisplayServerStatusResult, which stores it in serverStatus so that later login errors can be
 * explained. The refreshingServerStatus flag is cleared only when a chain of checks finishes,
 * which keeps checks from overlapping. HandleUserLogin and DoLicenseCompany are static, so other
 * forms can share the post-login and licensing steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Responses;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.VendsysConfig;
using Image = System.Drawing.Image;

namespace Cytatra.VendSys.UserInterface
{
    public partial class LoginForm : Form
    {
        /// <summary>
        /// Holds one status reading for the status strip: the icon, the text and a kind, where only
        /// OK counts as online.
        /// </summary>
        private class ServerStatusResult
        {
            /// <summary>
            /// Updating marks a check in progress. It has no case in the main constructor, so it is
            /// only built through the parameterless constructor with an initializer and a null
            /// image.
            /// </summary>
            public enum StatusType
            {
                OK,
                Maintenance,
                Error,
                Updating,
                Offline
            }

            public Image StatusImage { get; set; }
            public string StatusText { get; set; }
            public StatusType Status { get; set; }
            public bool IsOnline => Status == StatusType.OK;

            public ServerStatusResult()
            {
            }

            /// <summary>
            /// Picks the icon by index from the form's statusImages. Error and Offline share index
            /// 1, and Maintenance uses index 2. For OK, the text passed in is replaced by the
            /// localized online string. Any kind without a case, which is Updating, throws
            /// NotSupportedException.
            /// </summary>
            public ServerStatusResult(LoginForm parent, string status, StatusType statusType)
            {
                this.StatusText = status;
                this.Status = statusType;

                switch (statusType)
                {
                    case StatusType.OK:
                        StatusImage = parent.statusImages.Images[0];
                        StatusText = Strings.LoginForm_ServerOnline;
                        break;
                    case StatusType.Error:
                        StatusImage = parent.statusImages.Images[1];
                        break;
                    case StatusType.Maintenance:
                        StatusImage = parent.statusImages.Images[2];
                        break;
                    case StatusType.Offline:
                        StatusImage = parent.statusImages.Images[1];
                        break;
                    default:
                        throw new NotSupportedException(InternalStrings.Error_UnknownStatusType);
                }
            }

            /// <summary>
            /// Re-reads the localized online text for OK results, so a status shown before a
            /// language change takes the new culture when it is displayed again. Other kinds keep
            /// the text they were given, such as a server message or an exception message.
            /// </summary>
            public void RefreshStatusText()
            {
                if (Status == StatusType.OK)
                    StatusText = Strings.LoginForm_ServerOnline;
            }

            public static ServerStatusResult ServerOKResult(LoginForm parent)
            {
                return new ServerStatusResult(parent, Strings.LoginForm_ServerOnline, StatusType.OK);
            }

            public static ServerStatusResult ServerMaintenanceResult(LoginForm parent, string message)
            {
                return new ServerStatusResult(parent, message, StatusType.Maintenance);
            }

            public static ServerStatusResult ServerDownResult(LoginForm parent, string error)
            {
                return new ServerStatusResult(parent, error, StatusType.Error);
            }

            public static ServerStatusResult InternetOfflineResult(LoginForm parent, string error)
            {
                return new ServerStatusResult(parent, error, StatusType.Offline);
            }
        }

        /// <summary>
        /// The char form is compared against KeyPress characters. The string form below is used for
        /// Contains and Replace on pasted or assigned text.
        /// </summary>
        private const char SEMICOLON_CHAR = ';';
        private const string SEMICOLON = ";";
        /// <summary>
        /// Auto-login values from the second constructor. When username or company is null,
        /// LoginForm_Shown skips auto-login and sets up the fields for manual entry.
        /// </summary>
        private string username;
        private string password;
        private bool trustedConnection;
        private string company;
        /// <summary>
        /// Set while a status or message check chain is running. RefreshServerStatus ignores calls
        /// while it is true.
        /// </summary>
        private bool refreshingServerStatus;
        /// <summary>
        /// The last displayed status. DoLogin's error path, ShowMaintenanceMessage and
        /// HandleWebServiceException read it to explain failures.
        /// </summary>
        private ServerStatusResult serverStatus;
        /// <summary>
        /// Supplies the company licenses for the list, licensing of new companies and saving the
        /// default company after login.
        /// </summary>
        private Cytatra.VendSys.VendsysConfig.CompanyConfigManager configManager;

        public LoginForm()
        {
            // InitializeComponent must run first, because it creates the controls that every later
            // handler touches.
            this.InitializeComponent();
            this.Icon = AppManager.Application.AppIcon;
        }

        /// <summary>
        /// The ref parameter only hands over the manager object. The field keeps that reference, so
        /// later changes to the caller's variable do not reach this form.
        /// </summary>
        public LoginForm(string username, string password, bool trustedConnection, string company, ref Cytatra.VendSys.VendsysConfig.CompanyConfigManager configManager) : this()
        {
            this.username = username;
            this.password = password;
            this.trustedConnection = trustedConnection;
            this.company = company;
            this.configManager = configManager;
        }

        #region Control Events

        #region Form Events

        private void LoginForm_Load(object sender, EventArgs e)
        {
            var verStr = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.Text = string.Format(Strings.LoginForm_Title, verStr);

            // A placeholder OK status, set before any check runs, so serverStatus is never null
            // when DoLogin's error path reads it.
            serverStatus = ServerStatusResult.ServerOKResult(this);
                LoadCompanies(true);
                RefreshServerStatus();
        }

        /// <summary>
        /// Rebuilds the combo from configManager each call, storing each CompanyLicense as the item
        /// value and its CompanyName as the text. If several licenses are flagged as default, the
        /// last one seen is the one selected.
        /// </summary>
        private void LoadCompanies(bool firstTime)
        {
            try
            {
                cmbCompany.Items.Clear();
                ValueListItem defaultValueListItem = null;
                CompanyLicense newLicense = null;
                foreach (CompanyLicense compLic in configManager.ConfigItems.Values)
                {
                    ValueListItem item = cmbCompany.Items.Add(compLic, compLic.CompanyName);
                    if (compLic.IsDefault)
                        defaultValueListItem = item;
                }

                // If no companies are defined yet then go to the maintenance form to add one
                if (cmbCompany.Items.Count == 0 && firstTime)
                {
                    MessageBox.Show(this, Strings.LoginForm_WelcomeMessage, Strings.LoginForm_WelcomeCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    newLicense = AddNewCompany();
                }

                // If only 1 company is defined then lock the dropdown list
                if (cmbCompany.Items.Count == 1)
                {
                    // With exactly one company, it is selected and the combo is locked. The
                    // drop-down button stays visible, but the choice cannot be changed.
                    cmbCompany.SelectedIndex = 0;
                    cmbCompany.ReadOnly = true;
                    cmbCompany.DropDownButtonDisplayStyle = ButtonDisplayStyle.Always;
                }
                else
                {
                    cmbCompany.ReadOnly = false;
                    cmbCompany.DropDownButtonDisplayStyle = ButtonDisplayStyle.OnMouseEnter;
                }

                // Select the default company if one was found
                if (defaultValueListItem != null)
                    cmbCompany.SelectedItem = defaultValueListItem;

                // Runs after default selection, so a company just added in the first-run path wins
                // over the stored default.
                SelectCompany(newLicense);

                // Publishes the full license set to Security for use beyond this form.
                Security.LicensedCompanies = configManager.ConfigItems;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
        }

        /// <summary>
        /// The guard keeps a second click or a language switch from starting another worker while
        /// one is still running. The flag is cleared by whichever completion handler ends the
        /// chain.
        /// </summary>
        private void RefreshServerStatus()
        {
            if (refreshingServerStatus)
                return;

            this.refreshingServerStatus = true;

            CheckServerStatus();
        }

        private void CheckServerStatus()
        {
            // DisplayServerStatusResult hides the marquee, so the marquee is shown again only
            // after it returns.
            DisplayServerStatusResult(new ServerStatusResult {StatusText = Strings.LoginForm_CheckingServerStatus, StatusImage = null, Status = ServerStatusResult.StatusType.Updating});
            refreshServerStatusButton.Enabled = false;
            serverStatusMarquee.Visible = true;
            var bgw = new BackgroundWorker();
            bgw.DoWork += serverStatusWorker_DoWork;
            bgw.RunWorkerCompleted += serverStatusWorker_RunWorkerCompleted;
            bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread. DoWork catches the proxy's exceptions and always assigns Result,
        /// so the cast gets a value. When the service is not online but a connection exists, the
        /// flag stays set and the message check continues the chain.
        /// </summary>
        private void serverStatusWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var result =(ServerStatusResult) e.Result;

            DisplayServerStatusResult(result);

            if (result.IsOnline)
            {
                refreshServerStatusButton.Enabled = true;
                serverStatusMarquee.Visible = false;
                this.refreshingServerStatus = false;
            }
            else
            {
                //if we're offline, try again
                if (IsInternetConnected())
                {
                    serverStatusMarquee.Visible = true;
                    CheckServerMessage();
                }
                else
                {
                    refreshServerStatusButton.Enabled = true;
                    serverStatusMarquee.Visible = false;
                    this.refreshingServerStatus = false;
                }
            }
        }

        /// <summary>
        /// Returns true only when both WinINet calls agree: the connected-state query succeeds and
        /// InternetAttemptConnect returns 0. The flags returned by the first call are not
        /// inspected.
        /// </summary>
        public static bool IsInternetConnected()
        {
            // Doc - https://docs.microsoft.com/en-us/windows/desktop/api/wininet/nf-wininet-internetattemptconnect
            var res = 0;

            // Get info if connection available with current Internet connection
            if (!InternetGetConnectedState(out res, 0)) return false;

            // If connection available, check if really connected to internet using method above
            if (InternetAttemptConnect(0) != ERROR_SUCCESS) return false;

            return true;
        }
        [DllImport("wininet.dll", SetLastError = true)]
        public static extern bool InternetGetConnectedState(out int flags, int reserved);
        [DllImport("wininet.dll", SetLastError = true)]
        public static extern int InternetAttemptConnect(uint res);

        /// <summary>
        /// The Win32 success code returned by InternetAttemptConnect.
        /// </summary>
        private static int ERROR_SUCCESS = 0;

        /// <summary>
        /// Runs on a worker thread. A false IsOnline gives a generic web-service error. An
        /// exception is classed as Offline when the machine has no connection, and as a server
        /// error carrying the exception message otherwise.
        /// </summary>
        private void serverStatusWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (Cytatra.VendSys.WebServiceProxy.ClientProxy.Instance.IsOnline())
                    e.Result = ServerStatusResult.ServerOKResult(this);
                else
                    e.Result = ServerStatusResult.ServerDownResult(this, Strings.Error_WebService);
            }
            catch (Exception err)
            {
                if (!IsInternetConnected())
                    e.Result = ServerStatusResult.InternetOfflineResult(this, err.Message);
                else
                {
                    e.Result = ServerStatusResult.ServerDownResult(this, err.Message);
                }
            }
        }

        /// <summary>
        /// The second stage, entered only after a failed status check. As before, the marquee is
        /// re-shown after DisplayServerStatusResult hides it.
        /// </summary>
        private void CheckServerMessage()
        {
            DisplayServerStatusResult(new ServerStatusResult {StatusText = Strings.LoginForm_CheckingServerMessages, StatusImage = null, Status = ServerStatusResult.StatusType.Updating});
            refreshServerStatusButton.Enabled = false;
            serverStatusMarquee.Visible = true;
            var bgw = new BackgroundWorker();
            bgw.DoWork += serverMessageWorker_DoWork;
            bgw.RunWorkerCompleted += serverMessageWorker_RunWorkerCompleted;
            bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Ends the check chain. An error thrown out of DoWork arrives here as e.Error and is shown
        /// as text without changing serverStatus. Otherwise the worker's result is displayed. In
        /// both cases the flag and the refresh button are then restored.
        /// </summary>
        private void serverMessageWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                serverStatusLabel.Text = Strings.Cancelled;
                return;
            }
            else if (e.Error != null)
            {
                serverStatusLabel.Text = string.Format(Strings.Error_ContactingServer, e.Error.Message);
                serverStatusMarquee.Visible = false;
            }
            else
                DisplayServerStatusResult((ServerStatusResult) e.Result);

            this.refreshingServerStatus = false;
            refreshServerStatusButton.Enabled = true;
        }

        /// <summary>
        /// Starts from an OK result. Any successful download of the server message becomes a
        /// Maintenance result that carries the downloaded text. For example, a page that returns a
        /// notice string makes the strip show the maintenance label and opens a box containing that
        /// string.
        /// </summary>
        private void serverMessageWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var result = ServerStatusResult.ServerOKResult(this);

            WebClient client = new WebClient();
            try
            {
                string returnMessageHTML = client.DownloadString(Cytatra.VendSys.UserInterface.Properties.Resources.VendSysServerMessageURL);
                result = ServerStatusResult.ServerMaintenanceResult(this, returnMessageHTML);
            }
            catch (WebException ex)
            {
                // No connection wins over every other cause. A DNS failure maps to unreachable. An
                // HTTP 404 maps to a connection error, and any other HTTP error uses the server's
                // status description.
                if (!IsInternetConnected())
                    result = ServerStatusResult.InternetOfflineResult(this, Strings.LoginForm_CheckInternet);
                else if (ex.Status == WebExceptionStatus.NameResolutionFailure)
                    result = ServerStatusResult.ServerDownResult(this, Strings.Error_ServerUnreachable);
                else if (ex.Status == WebExceptionStatus.ProtocolError)
                {
                    HttpWebResponse response = (HttpWebResponse)ex.Response;
                    if (response.StatusCode == HttpStatusCode.NotFound)
                        result = ServerStatusResult.ServerDownResult(this, Strings.Error_Connection);
                    else
                        result = ServerStatusResult.ServerDownResult(this, response.StatusDescription);
                }
                else
                    throw;
            }
            catch (Exception err)
            {
                // HandleWebServiceException marshals itself to the UI thread. The result then
                // stays the OK value set at the top.
                HandleWebServiceException(err);
            }

            e.Result = result;
        }

        /// <summary>
        /// Stores the result in serverStatus before showing a maintenance message, because
        /// ShowMaintenanceMessage formats serverStatus.StatusText. For Maintenance and Offline, the
        /// label shows a fixed short text, and the full text appears only in the message box.
        /// </summary>
        private void DisplayServerStatusResult(ServerStatusResult result)
        {
            result.RefreshStatusText();
            serverStatusLabel.Text = result.StatusText;
            serverStatusLabel.Image = result.StatusImage;
            serverStatusMarquee.Visible = false;
            this.serverStatus = result;

            if (result.Status == ServerStatusResult.StatusType.Maintenance)
            {
                serverStatusLabel.Text = Strings.LoginForm_Maintenance;
                ShowMaintenanceMessage();
            }
            else if (result.Status == ServerStatusResult.StatusType.Offline)
            {
                serverStatusLabel.Text = Strings.LoginForm_CheckInternet;
                ShowOfflineMessage();
            }
        }

        #endregion

        /// <summary>
        /// Reacts to a line-feed character, not to the carriage return a plain Enter press
        /// produces. Enter is handled by the KeyDown handlers and by the AcceptButton.
        /// </summary>
        private void LoginForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\n')
            {
                DoLogin();
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DoLogin();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// With a trusted connection, the username and password checks are skipped. A company must
        /// always be selected. Each failed check shows a message and returns before any server
        /// call.
        /// </summary>
        private void DoLogin()
        {
            if (!chkUseTrustedConnection.Checked)
            {
                if (txtUsername.TextLength == 0)
                {
                    MessageBox.Show(Strings.LoginForm_EnterUsername, Strings.DataMissing);
                    return;
                }
                else if (txtPassword.TextLength == 0)
                {
                    MessageBox.Show(Strings.LoginForm_EnterPassword, Strings.DataMissing);
                    return;
                }
            }

            if (cmbCompany.SelectedItem == null)
            {
                MessageBox.Show(Strings.LoginForm_SelectCompany, Strings.DataMissing);
                return;
            }

            try
            {
                // If the company has not been licensed yet, it needs to be licensed first
                var currentlySelectedCompany = (CompanyLicense)cmbCompany.Value;

                // A company without a CompanyID is licensed first. The ref call can replace the
                // local license object, and a false result cancels the login.
                if (string.IsNullOrEmpty(currentlySelectedCompany.CompanyID))
                {
                    var result = DoLicenseCompany(ref currentlySelectedCompany, configManager, this);
                    if (result == false)
                        return;
                }

                // Set before the proxy call, so the login request targets the chosen company.
                Security.CompanyID = currentlySelectedCompany.CompanyID;

                this.Cursor = Cursors.WaitCursor;

                var loginResponse = Cytatra.VendSys.WebServiceProxy.ClientProxy.Instance.DoLogin(txtUsername.Text, txtPassword.Text,
                    Cytatra.VendSys.Core.Utility.QuameZoVersion);

                // Only a server message containing the SQL login-failed marker is shown, with its
                // prefix stripped. Any other failure shows the generic text. In both cases the
                // password is selected for re-entry.
                if (!loginResponse.Success)
                {
                    // Login failed
                    if (loginResponse.ErrorMessage != null && loginResponse.ErrorMessage.Contains(InternalStrings.SQLException_LoginFailed))
                    {
                        MessageBox.Show(this, ErrorHandler.StripSQLPrefix(loginResponse.ErrorMessage), Strings.LoginForm_LoginFailedTitle);
                    }
                    else
                        MessageBox.Show(this, Strings.Error_LoginFailed, Strings.LoginForm_LoginFailedTitle);

                    if (!chkUseTrustedConnection.Checked)
                    {
                        txtPassword.Focus();
                        txtPassword.SelectAll();
                    }
                }
                else if (HandleUserLogin(loginResponse, txtUsername.Text, txtPassword.Text, currentlySelectedCompany, configManager, this))
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // An exception carrying the login-failed marker gets the generic message.
                // Otherwise, if the last status was Maintenance, that notice is repeated. All
                // other cases go to HandleWebServiceException.
                if (ex.Message.Contains(InternalStrings.SQLException_LoginFailed))
                {
                    MessageBox.Show(this, Strings.Error_LoginFailed, Strings.LoginForm_LoginFailedTitle);
                }
                else if (!this.serverStatus.IsOnline)
                {
                    if (this.serverStatus.Status == ServerStatusResult.StatusType.Maintenance)
                        ShowMaintenanceMessage();
                    else
                        HandleWebServiceException(ex);
                }
                else
                    HandleWebServiceException(ex);

                if (!chkUseTrustedConnection.Checked)
                {
                    txtPassword.Focus();
                    txtPassword.SelectAll();
                }
            }
            finally
            {
                // Restores the cursor on every path, including validation failures inside the try
                // and thrown exceptions.
                this.Cursor = Cursors.Default;
            }
        }

        private void ShowOfflineMessage()
        {
            MessageBox.Show(this, Strings.LoginForm_OfflineMessage, Strings.LoginForm_OfflineCaption);
        }

        private void ShowMaintenanceMessage()
        {
            // Shows the text stored in serverStatus, which for a Maintenance result is the
            // downloaded server message.
            MessageBox.Show(this, string.Format(Strings.LoginForm_MaintenanceMessage, this.serverStatus.StatusText), Strings.LoginForm_MaintenanceCaption);
        }

        /// <summary>
        /// Returns the verified email address, or null when either dialog is not confirmed or a
        /// server call fails. Failures show the server's message first. The user Id comes from the
        /// first row of the login dataset's first table.
        /// </summary>
        private static string DoLoginMigration(DoLoginResponse loginResponse, string username, string password, IWin32Window parent)
        {
            var loginMigration = new LoginMigrationForm();
            if (loginMigration.ShowDialog(parent) == DialogResult.OK)
            {
                var emailResponse = WebServiceProxy.ClientProxy.Instance.SendVerificationEmail(loginMigration.EmailAddress);
                if (!emailResponse.Success)
                {
                    MessageBox.Show(parent, ErrorHandler.StripSQLPrefix(emailResponse.ErrorMessage), Strings.Error);
                    return null;
                }

                var verifyToken = new LoginTokenForm();
                if (verifyToken.ShowDialog(parent) == DialogResult.OK)
                {
                    var userId = loginResponse.LoginDataSet.Tables[0].Rows[0].Field<int>("Id");
                    var re = WebServiceProxy.ClientProxy.Instance.DoLoginMigration(new DoLoginMigrationRequest
                    {
                        UserId = userId,
                        Username = username,
                        Password = password,
                        EmailAddress = loginMigration.EmailAddress,
                        VerificationToken = verifyToken.VerificationCode
                    });
                    if (re.Success)
                    {
                        return loginMigration.EmailAddress;
                    }

                    MessageBox.Show(parent, re.ErrorMessage, Strings.Error);
                    return null;
                }

                return null;
            }

            return null;
        }

        /// <summary>
        /// Returns false only when the email migration is required and does not complete. Otherwise
        /// it fills Security and returns true. The dataset is read by position: table 0 holds the
        /// user row, table 1 the permission ids, table 2 the Label and Setting pairs, and table 3
        /// the optional company row.
        /// </summary>
        public static bool HandleUserLogin(DoLoginResponse loginResponse, string username, string password, CompanyLicense ci, Cytatra.VendSys.VendsysConfig.CompanyConfigManager configManager, IWin32Window parent)
        {
            if (loginResponse.NeedEmailAddress)
            {
                var email = DoLoginMigration(loginResponse, username, password, parent);
                if (email == null)
                    return false;
                // After migration, the verified email replaces the typed username, both in
                // Security.User and in the username saved to the registry.
                username = email;
                WebServiceProxy.ClientProxy.Instance.UpdateUsername(email);
            }

            //set the current user information
            var ds = loginResponse.LoginDataSet;
            var userRow = ds.Tables[0].Rows[0];

            Security.User = new UserModel
            {
                Id = userRow.Field<int>("Id"),
                Username = username,
                Password = password,
                FirstName = userRow.Field<string>("FirstName"),
                LastName = userRow.Field<string>("LastName"),
                IsAdministrator = userRow.Field<bool>("IsAdministrator"),
                RouteId = userRow.Field<int?>("RouteId"),
                NewVersion = userRow.Field<string>("NewVersion"),
                EmailAddress = userRow.Field<string>("EmailAddress"),
                DontShowSetupAtStartup = userRow.Table.Columns.Contains("DontShowSetupAtStartup") ? userRow.Field<bool>("DontShowSetupAtStartup") : true
            };
            Security.IsLoggedIn = true;

            //set dbVersion
            if (userRow.Table.Columns.Contains("DBVersion"))
                Security.DBVersion = userRow.Field<string>("DBVersion");

            //set permissions
            Security.Permissions.Clear();
            foreach (DataRow row in ds.Tables[1].Rows)
            {
                // Each PermissionId value is cast straight to the Permission enum.
                Security.Permissions.Add((Permission)row["PermissionId"]);
            }

            //set settings
            Security.Settings.Clear();
            foreach (DataRow row in ds.Tables[2].Rows)
            {
                Security.Settings.Add((string)row["Label"], (string)row["Setting"]);
            }

            //setup company information
            Security.Company = new CompanyInfoModel();
            var compInfoTable = ds.Tables[3];
            if (compInfoTable.Rows.Count > 0)
            {
                var compInfo = compInfoTable.Rows[0];

                var companyModel = Security.Company;
                companyModel.CompanyName = ci.CompanyName;
                companyModel.Address1 = compInfo.Field<string>("Address1");
                companyModel.Address2 = compInfo.Field<string>("Address2");
                companyModel.City = compInfo.Field<string>("City");
                companyModel.State = compInfo.Field<string>("State");
                companyModel.Zipcode = compInfo.Field<string>("Zipcode");
                
                // The logo bytes are kept in two forms: decoded into an Image for Security.Logo,
                // and raw on the model.
                if (!compInfo.IsNull("Logo"))
                {
                    var logoBytes = compInfo.Field<byte[]>("Logo");
                    Security.Logo = Image.FromStream(new MemoryStream(logoBytes));
                    companyModel.Logo = logoBytes;
                }

                // Each Contains check lets the code read a dataset that lacks that column. The
                // model field then keeps its default.
                if (compInfo.Table.Columns.Contains("EmailServer"))
                {
                    companyModel.EmailServer = compInfo.Field<string>("EmailServer");
                    companyModel.EmailPort = compInfo.Field<int>("EmailPort");
                    companyModel.EmailUsername = compInfo.Field<string>("EmailUsername");
                    companyModel.EmailPassword = compInfo.Field<string>("EmailPassword");
                    companyModel.EmailDomain = compInfo.Field<string>("EmailDomain");
                    companyModel.EmailUseSsl = compInfo.Field<bool>("EmailUseSsl");
                    companyModel.EmailCcAll = compInfo.Field<string>("EmailCcAll");
                }

                if (compInfo.Table.Columns.Contains("SalesInvoiceReplyEmail"))
                    companyModel.SalesInvoiceReplyEmail = compInfo.Field<string>("SalesInvoiceReplyEmail");

                if (compInfo.Table.Columns.Contains("SalesInvoiceMessage"))
                    companyModel.SalesInvoiceMessage = compInfo.Field<string>("SalesInvoiceMessage");

                // The presence of this one column gates all twelve fields below, so those columns
                // are read together as a group.
                if (compInfo.Table.Columns.Contains("DefaultPlanogramType"))
                {
                    companyModel.DefaultPlanogramType = compInfo.Field<int>("DefaultPlanogramType");
                    companyModel.Royalty = compInfo.Field<decimal>("Royalty");
                    companyModel.ShowCommissionDeductions = compInfo.Field<bool>("ShowCommissionDeductions");
                    companyModel.PrekitAllowOverpicking = compInfo.Field<bool>("PrekitAllowOverpicking");
                    companyModel.PrekitForecastAlpha = compInfo.Field<decimal>("PrekitForecastAlpha");
                    companyModel.PurchaseOrderSendEmail = compInfo.Field<string>("PurchaseOrderSendEmail");
                    companyModel.StartingWeekday = compInfo.Field<byte>("StartingWeekday");
                    companyModel.UseWarehouseAddressOnSalesInvoices = compInfo.Field<bool>("UseWarehouseAddressOnSalesInvoices");
                    companyModel.SalesOrderEmail = compInfo.Field<string>("SalesOrderEmail");
                    companyModel.EmailDriverSalesOrders = compInfo.Field<bool>("EmailDriverSalesOrders");
                    companyModel.AutocreateInvoicesFromLightSpeed = compInfo.Field<bool>("AutocreateInvoicesFromLightSpeed");
                    companyModel.AutoqueryQuickBooksAR = compInfo.Field<bool>("AutoqueryQuickBooksAR");
                }
                if (compInfo.Table.Columns.Contains("AlertNoSaleItemDays"))
                    companyModel.AlertNoSaleItemDays = compInfo.Field<int>("AlertNoSaleItemDays");

                if (compInfo.Table.Columns.Contains("AlertItemSoldoutLastServices"))
                    companyModel.AlertItemSoldoutLastServices = compInfo.Field<int>("AlertItemSoldoutLastServices");

                if (compInfo.Table.Columns.Contains("RequireRouteForSalesInvoices"))
                    companyModel.RequireRouteForSalesInvoices = compInfo.Field<bool>("RequireRouteForSalesInvoices");

                if (compInfo.Table.Columns.Contains("RequireInventoryCategory"))
                    companyModel.RequireInventoryCategory = compInfo.Field<bool>("RequireInventoryCategory");

                if (compInfo.Table.Columns.Contains("BlueWorldOperatorCode"))
                    companyModel.BlueWorldOperatorCode = compInfo.Field<string>("BlueWorldOperatorCode");

                if (compInfo.Table.Columns.Contains("CountCouponsAsBills"))
                    companyModel.CountCouponsAsBills = compInfo.Field<bool>("CountCouponsAsBills");

                if (compInfo.Table.Columns.Contains("HidePaymentInfoOnInvoices"))
                    companyModel.HidePaymentInfoOnInvoices = compInfo.Field<bool>("HidePaymentInfoOnInvoices");

                if (compInfo.Table.Columns.Contains("DefaultTaxGroupId"))
                    companyModel.DefaultTaxGroupId = compInfo.Field<int?>("DefaultTaxGroupId");

                if (compInfo.Table.Columns.Contains("PickSheetSortBy"))
                    companyModel.PickSheetSortBy = compInfo.Field<int>("PickSheetSortBy");
                
                if (compInfo.Table.Columns.Contains("OfficeEmailForDriverNotes"))
                    companyModel.OfficeEmailForDriverNotes = compInfo.Field<string>("OfficeEmailForDriverNotes");

                if (compInfo.Table.Columns.Contains("ZeroQuantityLineItemsOnSales"))
                    companyModel.ZeroQuantityLineItemsOnSales = compInfo.Field<bool>("ZeroQuantityLineItemsOnSales");

                if (compInfo.Table.Columns.Contains("DefaultPurchasingPlannerWeeks"))
                    companyModel.DefaultPurchasingPlannerWeeks = compInfo.Field<int>("DefaultPurchasingPlannerWeeks");

                if (compInfo.Table.Columns.Contains("BillRentalsByLocation"))
                    companyModel.BillRentalsByLocation = compInfo.Field<bool>("BillRentalsByLocation");
            }

            //save username in registry
            RegHelper.SetString("HKEY_CURRENT_USER", string.Empty, InternalStrings.Registry_Username, username);

            //save UI environment values if supported
            if (Utility.SupportsUserEnvironment)
            {
                WebServiceProxy.ClientProxy.Instance.UpdateUserEnvironment(Security.User.Id, Utility.OSVersion, Utility.DotNetVersion);
            }

            // Once the user is successfully logged in, then we can snapshot the current configuration to the default configuration
            try
            {
                // Runs only after a successful login, so a company becomes the default only once
                // someone has logged into it. A failure to save is shown but does not undo the
                // login.
                configManager.SetDefaultCompany(ci.CompanyName);
                configManager.SaveChanges();
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }

            return true;
        }

        /// <summary>
        /// Can be called from the message worker's thread. In that case it re-invokes itself on the
        /// UI thread and returns, so the message boxes are owned by the form.
        /// </summary>
        private void HandleWebServiceException(Exception ex)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Exception>(HandleWebServiceException), ex);
                return;
            }

            if (ex is System.ServiceModel.CommunicationException)
            {
                // An SSL message-security failure is checked against internet time, because a
                // local clock that is off can break the SSL handshake. If GetInternetTime returns
                // DateTime.MinValue, the clock cannot be checked and the failure itself is shown.
                if (ex is System.ServiceModel.Security.MessageSecurityException && ex.Message.Contains(InternalStrings.MessageSecurityException_SSL))
                {
                    var siteTime = Utility.GetInternetTime(true);
                    if (siteTime != DateTime.MinValue)
                    {
                        // A local clock 12 minutes ahead of internet time gives TotalMinutes = 12,
                        // which is over the 5-minute limit, so the mismatch box shows 12. A
                        // 3-minute gap shows the SSL failure text instead.
                        var ts = DateTime.Now.Subtract(siteTime);
                        if (Math.Abs(ts.TotalMinutes) > 5)
                            MessageBox.Show(this, string.Format(Strings.Error_SSLTimeMismatchMessage, Convert.ToInt32(ts.TotalMinutes)), Strings.Error_SSLTimeMismatchCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else
                            MessageBox.Show(this, string.Format(Strings.Error_SSLNoInternetTime, ex.Message), Strings.Error_Connection, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                        MessageBox.Show(this, string.Format(Strings.Error_SSLNoInternetTime, ex.Message), Strings.Error_Connection, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    MessageBox.Show(this, string.Format(Strings.Error_ConnectionMessage, ex.Message), Strings.Error_Connection, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // A non-communication exception is wrapped with the current status text, so the
                // error display shows the server state alongside the cause.
                ErrorHandler.Display(new ApplicationException(string.Format(Strings.Error_DatabaseConnectionMessage, this.serverStatus.StatusText), ex));
            }
        }

        /// <summary>
        /// Shows the licensing notice, then returns the result of ReLicenseCompany. The ref
        /// argument lets the caller see the license object it leaves in ci.
        /// </summary>
        public static bool DoLicenseCompany(ref CompanyLicense ci, VendsysConfig.CompanyConfigManager configManager, Form owner)
        {
            MessageBox.Show(owner, Strings.VPNNotRequired, Strings.LicenseKeyRequired, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            if (configManager.ReLicenseCompany(ref ci))
                return true;

            return false;
        }

        private void chkUseTrustedConnection_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateUsername();
        }

        /// <summary>
        /// With a trusted connection, the username box shows the current Windows identity name, and
        /// both boxes are locked. Otherwise the last saved username is loaded, and focus goes to
        /// the password when a name was found.
        /// </summary>
        private void UpdateUsername()
        {
            if (chkUseTrustedConnection.Checked)
            {
                var userName = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                txtUsername.Text = userName;
                txtUsername.Enabled = false;
                txtPassword.Enabled = false;
            }
            else
            {
                txtUsername.Enabled = true;
                txtPassword.Enabled = true;

                txtUsername.Text = RegHelper.GetCreateString("HKEY_CURRENT_USER", string.Empty, InternalStrings.Registry_Username, string.Empty);

                if (txtUsername.Text.Length > 0)
                {
                    txtPassword.Focus();
                    txtPassword.SelectAll();
                }
                else
                {
                    txtUsername.Focus();
                }
            }
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DoLogin();
            }
        }

        private void LoginForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DoLogin();
            }
        }

        private void txtUsername_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DoLogin();
            }
        }

        /// <summary>
        /// Brought to the front and activated before any auto-login, so the message boxes from
        /// DoLogin appear over this form.
        /// </summary>
        private void LoginForm_Shown(object sender, EventArgs e)
        {
            this.BringToFront();
            this.Activate();

            if (username != null && company != null)
                DoAutoLogin();
            else
                UpdateUsername(); // Configure UI controls, depending on Authentication & Supplied Username
        }

        /// <summary>
        /// Checking the box fires CheckedChanged, which fills in the Windows name through
        /// UpdateUsername. Login runs only when the company name matched an item and one is
        /// selected.
        /// </summary>
        private void DoAutoLogin()
        {
            if (trustedConnection)
                chkUseTrustedConnection.Checked = true;
            else
            {
                txtUsername.Text = username;
                txtPassword.Text = password;
            }

            cmbCompany.SelectedIndex = cmbCompany.FindStringExact(company);

            if (cmbCompany.SelectedItem != null)
                DoLogin();
        }


        #endregion

        /// <summary>
        /// Keeps the login button in step with the selection, so it is disabled whenever no company
        /// is chosen.
        /// </summary>
        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            if (cmbCompany.SelectedItem != null)
                btnLogin.Enabled = true;
            else
                btnLogin.Enabled = false;
        }

        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            var newLicense = AddNewCompany();
            SelectCompany(newLicense);
        }

        /// <summary>
        /// Ignores a null license and a negative index, so a cancelled add leaves the current
        /// selection unchanged.
        /// </summary>
        private void SelectCompany(CompanyLicense newCompany)
        {
            if (newCompany != null)
            {
                var itemIdx = cmbCompany.FindString(newCompany.CompanyName);
                if (itemIdx >= 0)
                    cmbCompany.SelectedIndex = itemIdx;
            }
        }

        /// <summary>
        /// Opens the configuration form in new-company mode. On OK, it reloads the config file into
        /// configManager and rebuilds the list before returning the new license. It returns null
        /// otherwise.
        /// </summary>
        private CompanyLicense AddNewCompany()
        {
            var x = new Cytatra.VendSys.VendsysConfig.ConfigurationsForm(isNewCompany: true, configToLoadAsCurrent: Utility.CompanyConfigFilename);
            if (x.ShowDialog() == DialogResult.OK)
            {
                configManager.LoadCurrentConfig(Utility.CompanyConfigFilename);
                LoadCompanies(firstTime: false);
                return x.NewCompany;
            }

            return null;
        }

        private void refreshServerStatusButton_ButtonClick(object sender, EventArgs e)
        {
            RefreshServerStatus();
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            HandleInputKey(e);
        }

        private void txtUsername_KeyPress(object sender, KeyPressEventArgs e)
        {
            HandleInputKey(e);
        }

        /// <summary>
        /// Stops a typed semicolon from reaching the box. Pasted semicolons are handled by the
        /// TextChanged handlers instead.
        /// </summary>
        void HandleInputKey(KeyPressEventArgs e)
        {
            if (e.KeyChar == LoginForm.SEMICOLON_CHAR)
            {
                MessageBox.Show(this, Strings.Error_SemicolonNotAllowed, Strings.Error_InvalidCharacter);
                e.Handled = true;
            }
        }

        private void txtUsername_TextChanged(object sender, EventArgs e)
        {
            if (txtUsername.Text.Contains(LoginForm.SEMICOLON))
            {
                MessageBox.Show(this, Strings.Error_SemicolonNotAllowed, Strings.Error_InvalidCharacter);
                // Pasting "ab;c" leaves "abc". The assignment raises TextChanged again, but no
                // semicolon remains, so the second pass does nothing.
                txtUsername.Text = txtUsername.Text.Replace(LoginForm.SEMICOLON, string.Empty);
            }
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            if (txtPassword.Text.Contains(LoginForm.SEMICOLON))
            {
                MessageBox.Show(this, Strings.Error_SemicolonNotAllowed, Strings.Error_InvalidCharacter);
                txtPassword.Text = txtPassword.Text.Replace(LoginForm.SEMICOLON, string.Empty);
            }
        }
        
        #region International

        private void btnEnglish_Click(object sender, EventArgs e)
        {
            International.SetCurrentLanguage("en-US");
            LocalizeControls();
        }

        private void btnSpanish_Click(object sender, EventArgs e)
        {
            International.SetCurrentLanguage("es-ES");
            LocalizeControls();
        }

        private void btnArabic_Click(object sender, EventArgs e)
        {
            International.SetCurrentLanguage("ar");
            LocalizeControls();
        }

        private void btnPortugese_Click(object sender, EventArgs e)
        {
            International.SetCurrentLanguage("pt-PT");
            LocalizeControls();
        }

        private void btnFrench_Click(object sender, EventArgs e)
        {
            International.SetCurrentLanguage("fr-FR");
            LocalizeControls();
        }

        private void btnJapanese_Click(object sender, EventArgs e)
        {
            International.SetCurrentLanguage("ja-JP");
            LocalizeControls();
        }

        /// <summary>
        /// Reapplies resources for the current thread culture to this form, then resets the refresh
        /// button text. It also re-runs the status check, so the status text is shown in the new
        /// language unless a check is already running.
        /// </summary>
        private void LocalizeControls()
        {
            uiCultureChanger.ApplyCulture(Thread.CurrentThread.CurrentCulture);
            refreshServerStatusButton.Text = Strings.Refresh;
            RefreshServerStatus();
        }

        #endregion

        private void serverStatusLabel_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only a click with both Ctrl and Shift held queries the raw server status and shows it in
        /// a box. A plain click does nothing.
        /// </summary>
        private void serverStatusLabel_Click(object sender, EventArgs e)
        {
            var keyboard = new Microsoft.VisualBasic.Devices.Keyboard();

            if (keyboard.ShiftKeyDown && keyboard.CtrlKeyDown)
            {
                var result = WebServiceProxy.ClientProxy.Instance.GetServerStatus();
                MessageBox.Show(this, result, Strings.LoginForm_CheckingServerStatus);
            }
        }
    }
}
