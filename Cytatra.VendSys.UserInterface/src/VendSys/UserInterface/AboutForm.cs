/*
 * Shows an about dialog. On load it fills in the application name from AppManager and a version
 * line built from this assembly's version. The link asks HelpManager to show the company URL, and
 * OK sets an OK dialog result. Layout and static text come from the form's resources.
 */
using Infragistics.Win.Misc;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.UserInterface
{
    public class AboutForm : BaseBlankForm
    {
        private IContainer components;
        private UltraButton btnOK;
        private UltraLabel lblApplicationName;
        private UltraLabel lblVersion;
        private UltraLabel lblCompanyName;
        private LinkLabel lnkCytatraSsi;

        public AboutForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult ends the dialog when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
            lblApplicationName.Text = AppManager.Application.Name;
            // GetExecutingAssembly gives the assembly holding this form, so the version is this UI
            // library's and can differ from the main program's; Strings.Version must contain a {0}
            // placeholder.
            lblVersion.Text = string.Format(Strings.Version, Assembly.GetExecutingAssembly().GetName().Version);
        }

        private void lnkCytatraSsi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HelpManager.ShowCompanyURL();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.btnOK = new UltraButton();
            this.lblApplicationName = new UltraLabel();
            this.lblVersion = new UltraLabel();
            this.lblCompanyName = new UltraLabel();
            this.lnkCytatraSsi = new LinkLabel();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lblApplicationName
            // 
            resources.ApplyResources(this.lblApplicationName, "lblApplicationName");
            resources.ApplyResources(appearance1, "appearance1");
            this.lblApplicationName.Appearance = appearance1;
            this.lblApplicationName.Name = "lblApplicationName";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            resources.ApplyResources(appearance2, "appearance2");
            this.lblVersion.Appearance = appearance2;
            this.lblVersion.Name = "lblVersion";
            // 
            // lblCompanyName
            // 
            resources.ApplyResources(this.lblCompanyName, "lblCompanyName");
            resources.ApplyResources(appearance3, "appearance3");
            this.lblCompanyName.Appearance = appearance3;
            this.lblCompanyName.Name = "lblCompanyName";
            // 
            // lnkCytatraSsi
            // 
            resources.ApplyResources(this.lnkCytatraSsi, "lnkCytatraSsi");
            this.lnkCytatraSsi.Name = "lnkCytatraSsi";
            this.lnkCytatraSsi.TabStop = true;
            this.lnkCytatraSsi.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkCytatraSsi_LinkClicked);
            // 
            // AboutForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lnkCytatraSsi);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblApplicationName);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.AboutForm_Load);
            this.ResumeLayout(false);
        }
    }
}
