/*
 * Shows the photos from machine connects. On load, the photo list is fetched once for the route,
 * date and optional restock or asset number given to the constructor, and bound to the grid.
 * Activating a row fetches that photo's bytes and shows them scaled to fit beside the list. Both
 * fetches are wrapped in ClientProxy.TryCatch with the form's cursor and an error message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// The photos taken at machine connects of a route on a day (all routes for route 0), or of one
    /// restock or machine when given: the list of photos, and the chosen one shown beside it.
    /// </summary>
    public class ViewPhotosForm : BaseBlankForm
    {
        private readonly int routeId;
        private readonly DateTime connectDate;
        private readonly int? restockId;
        private readonly string assetNumber;

        public ViewPhotosForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// reportTitle only changes the caption: "June" gives "Photos June", while null or empty
        /// leaves "Photos".
        /// </summary>
        public ViewPhotosForm(int routeId, DateTime connectDate, int? restockId = null, string assetNumber = null, string reportTitle = null)
            : this()
        {
            this.routeId = routeId;
            this.connectDate = connectDate;
            this.restockId = restockId;
            this.assetNumber = assetNumber;
            Text = string.IsNullOrEmpty(reportTitle) ? "Photos" : "Photos " + reportTitle;
        }

        private void ViewPhotosForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(() => photoGrid.DataSource = ClientProxy.Instance.GetAssetPhotos(routeId, connectDate, restockId, assetNumber),
                Cursor, "Error loading photos");
        }

        private void photoGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
        }

        private void photoGrid_AfterRowActivate(object sender, EventArgs e)
        {
            var photo = photoGrid.ActiveRow == null ? null : photoGrid.ActiveRow.ListObject as AssetPhotoModel;
            // The previous image is cleared first, so a row with no photo, or with an empty byte
            // array, shows a blank picture box rather than the last photo.
            pictureBox.Image = null;
            if (photo != null)
            {
                ClientProxy.TryCatch(() =>
                {
                    // Each photo's bytes are fetched only when its row becomes active, keyed by
                    // its id and connect date.
                    byte[] image = ClientProxy.Instance.GetAssetPhoto(photo.Id, photo.ConnectDate);
                    if (image != null && image.Length > 0)
                        pictureBox.Image = Image.FromStream(new MemoryStream(image));
                }, Cursor, "Error loading photo");
            }
        }

        #region Windows Form Designer generated code
        private UltraGrid photoGrid;
        private PictureBox pictureBox;

        /// <summary>
        /// pictureBox is added before photoGrid so that the grid docks first and takes the left 360
        /// pixels, and the picture fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            photoGrid = new UltraGrid();
            pictureBox = new PictureBox();
            SuspendLayout();
            photoGrid.Name = "photoGrid";
            photoGrid.Dock = DockStyle.Left;
            photoGrid.Width = 360;
            photoGrid.InitializeLayout += new InitializeLayoutEventHandler(photoGrid_InitializeLayout);
            photoGrid.AfterRowActivate += new EventHandler(photoGrid_AfterRowActivate);
            pictureBox.Name = "pictureBox";
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            ClientSize = new Size(900, 560);
            Controls.Add(pictureBox);
            Controls.Add(photoGrid);
            Name = "ViewPhotosForm";
            Text = "Photos";
            Load += new EventHandler(ViewPhotosForm_Load);
            ResumeLayout(false);
        }
        #endregion
    }
}
