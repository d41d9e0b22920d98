/*
 * A map marker that draws the warehouse icon resource centred on its position inside a dark green
 * frame. MarkerLeft and MarkerTop shift the local pixel position by half the icon size.
 */
using GMap.NET.WindowsForms;
using GMap.NET;
using System.Drawing;
using Cytatra.VendSys.Core.Properties;

namespace Cytatra.VendSys.Core.Geocoding
{
    public class GMapWarehouseMarker : GMapMarker
    {
        private Bitmap warehouseImage;
        private int MarkerLeft
        {
            // For example, a 32x32 icon at local (200,150) is drawn from (184,134).
            get { return LocalPosition.X - warehouseImage.Width / 2; }
        }

        private int MarkerTop
        {
            get { return LocalPosition.Y - warehouseImage.Height / 2; }
        }
                
        public GMapWarehouseMarker(PointLatLng p) : base(p)
        {
            warehouseImage = Properties.Resources.WarehouseIcon;
        }

        public override void OnRender(Graphics g)
        {
            Rectangle rect = new Rectangle(MarkerLeft, MarkerTop, warehouseImage.Width, warehouseImage.Height);
            g.DrawImage(warehouseImage, rect);
            g.DrawRectangle(Pens.DarkGreen, rect);
        }
    }
}
