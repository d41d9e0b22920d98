/*
 * Shows a block of text in a read-only, multiline, vertically scrolling editor that fills a dialog
 * centred on its parent. The content constructor chains to the parameterless one so the editor
 * exists before its text and optional font are set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.UserControls.Properties;

namespace Cytatra.VendSys.UserControls
{
    public class TextAreaDialog : UserInterface.BaseBlankForm
    {
        private IContainer components;
        private UltraTextEditor txtContent;

        public TextAreaDialog()
        {
            this.InitializeComponent();
        }

        public TextAreaDialog(
            string content,
            bool useMonospaceFont = false)
            : this()
        {
            this.txtContent.Text = content;

            // Only the font family changes to monospace; the size stays that of the system default
            // font.
            if (useMonospaceFont)
                this.txtContent.Font = new Font(FontFamily.GenericMonospace, SystemFonts.DefaultFont.Size);
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where no designer components were ever created.
            if (disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(TextAreaDialog));
            this.txtContent = new UltraTextEditor();
            ((ISupportInitialize)this.txtContent).BeginInit();
            this.SuspendLayout();
            // 
            // txtContent
            // 
            this.txtContent.Dock = DockStyle.Fill;
            this.txtContent.Location = new Point(0, 0);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ReadOnly = true;
            this.txtContent.Scrollbars = ScrollBars.Vertical;
            this.txtContent.Size = new Size(634, 461);
            this.txtContent.TabIndex = 0;
            // 
            // TextAreaDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(634, 461);
            this.Controls.Add(this.txtContent);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "TextAreaDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Text Editor";
            ((ISupportInitialize)this.txtContent).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
