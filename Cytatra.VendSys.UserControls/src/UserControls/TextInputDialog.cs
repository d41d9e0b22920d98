/*
 * Prompts for text and exposes what was typed through InputText once the dialog closes. Layout,
 * captions and sizes come from the form's resources. OK and Cancel set the dialog result and act
 * as accept and cancel buttons, so Enter and Escape also close it. Constructors chain to the
 * parameterless one so controls exist before the message, title or length limit are set.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.UserControls.Properties;

namespace Cytatra.VendSys.UserControls
{
    public class TextInputDialog : UserInterface.BaseBlankForm
    {
        private IContainer components;
        private UltraLabel lblMessage;
        private UltraTextEditor txtTextInput;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        /// <summary>
        /// Reads the editor directly, so it holds whatever was typed even after Cancel; check the
        /// dialog result before using it.
        /// </summary>
        public string InputText => this.txtTextInput.Text;

        public TextInputDialog()
        {
            this.InitializeComponent();
        }

        public TextInputDialog(
            string inputMessage)
            : this()
        {
            this.lblMessage.Text = inputMessage;
        }

        public TextInputDialog(
            string title,
            string inputMessage,
            int maxLength)
            : this()
        {
            this.Text = title;
            this.lblMessage.Text = inputMessage;
            this.txtTextInput.MaxLength = maxLength;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(TextInputDialog));
            var appearance1 = new Infragistics.Win.Appearance();
            this.lblMessage = new UltraLabel();
            this.txtTextInput = new UltraTextEditor();
            this.btnOK = new UltraButton();
            this.btnCancel = new UltraButton();
            ((ISupportInitialize)this.txtTextInput).BeginInit();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            resources.ApplyResources(appearance1, "appearance1");
            this.lblMessage.Appearance = appearance1;
            this.lblMessage.Name = "lblMessage";
            // 
            // txtTextInput
            // 
            resources.ApplyResources(this.txtTextInput, "txtTextInput");
            this.txtTextInput.Name = "txtTextInput";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // TextInputDialog
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtTextInput);
            this.Controls.Add(this.lblMessage);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TextInputDialog";
            ((ISupportInitialize)this.txtTextInput).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
