/*
 * Shows a validation message as a label with an icon beside it. Setting Message updates the label
 * and picks a warning or check icon from an image list. InitializeComponent builds the label,
 * picture box and image list from resources, and Dispose frees the container that owns the image
 * list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Cytatra.VendSys.UserControls.Properties;

namespace Cytatra.VendSys.UserControls
{
    [DefaultProperty("Message")]
    public class ValidationMessage : UserControl
    {
        /// <summary>
        /// Owns the image list, so disposing it in Dispose also releases those images.
        /// </summary>
        private IContainer components;
        private PictureBox image;
        private UltraLabel lblMessage;
        private ImageList images;

        [Browsable(true)]
        public string Message
        {
            get => this.lblMessage.Text;

            set
            {
                // Setting the same text again changes nothing, and the icon stays as it is.
                if (this.lblMessage.Text == value)
                    return;

                this.lblMessage.Text = value;

                // Null or empty text shows the check icon (index 1, "icon-check.png"). Any other
                // text shows the warning icon (index 0).
                if (string.IsNullOrEmpty(value))
                {
                    this.image.Image = this.images.Images[1];
                    return;
                }

                this.image.Image = this.images.Images[0];
            }
        }

        public ValidationMessage()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Key names set here fix index 0 as the warning icon and index 1 as the check icon, which
        /// the Message setter relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(ValidationMessage));
            var appearance1 = new Infragistics.Win.Appearance();
            this.lblMessage = new UltraLabel();
            this.images = new ImageList(this.components);
            this.image = new PictureBox();
            ((ISupportInitialize)this.image).BeginInit();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            resources.ApplyResources(appearance1, "appearance1");
            this.lblMessage.Appearance = appearance1;
            this.lblMessage.Name = "lblMessage";
            // 
            // images
            // 
            this.images.ImageStream = (ImageListStreamer)resources.GetObject("images.ImageStream");
            this.images.TransparentColor = Color.Transparent;
            this.images.Images.SetKeyName(0, "warning.png");
            this.images.Images.SetKeyName(1, "icon-check.png");
            // 
            // image
            // 
            this.image.Image = Properties.Resources.warning;
            resources.ApplyResources(this.image, "image");
            this.image.Name = "image";
            this.image.TabStop = false;
            // 
            // ValidationMessage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.image);
            this.Name = "ValidationMessage";
            ((ISupportInitialize)this.image).EndInit();
            this.ResumeLayout(false);
        }
    }
}
