using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// Lists the machine photos taken on a route's service day (narrowed to one restock or asset
    /// when given) and shows the selected one.
    /// </summary>
    public class ViewPhotosForm : Form
    {
        private UltraGrid gridPhotos;
        private PictureBox picPhoto;

        public ViewPhotosForm(int routeId, DateTime connectDate, int? restockId = null, string assetNumber = null, string reportTitle = null)
        {
            InitializeComponent();
            Text = string.IsNullOrEmpty(reportTitle) ? "Photos" : "Photos " + reportTitle;
            Load += (s, e) => ClientProxy.TryCatch(() =>
                gridPhotos.DataSource = ClientProxy.Instance.GetAssetPhotos(routeId, connectDate, restockId, assetNumber), Cursor, "Error loading photos");
        }

        private void gridPhotos_AfterRowActivate(object sender, EventArgs e)
        {
            var photo = gridPhotos.ActiveRow?.ListObject as AssetPhotoModel;
            if (photo == null)
                return;
            ClientProxy.TryCatch(() =>
            {
                byte[] bytes = ClientProxy.Instance.GetAssetPhoto(photo.Id, photo.ConnectDate);
                picPhoto.Image = bytes == null || bytes.Length == 0 ? null : Image.FromStream(new MemoryStream(bytes));
            }, Cursor, "Error loading the photo");
        }

        private void InitializeComponent()
        {
            gridPhotos = new UltraGrid { Name = "gridPhotos", Dock = DockStyle.Left, Width = 420 };
            picPhoto = new PictureBox { Name = "picPhoto", Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            gridPhotos.AfterRowActivate += gridPhotos_AfterRowActivate;
            Controls.Add(picPhoto);
            Controls.Add(gridPhotos);
            ClientSize = new Size(900, 560);
            Text = "Photos";
        }
    }
}
