using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Cytatra.VendSys.Core
{
    public class PrintHelper
    {
        private Image printImage;

        /// <summary>
        /// Keeps the image in a field so the PrintPage handler can draw it; nothing prints unless
        /// the user confirms the print dialog.
        /// </summary>
        public void PrintImage(string documentName, Image image)
        {
            printImage = image;

            PrintDocument printDoc = new PrintDocument();
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            printDoc.DocumentName = documentName;
            // With OriginAtMargins set, drawing coordinates start at the top-left margin, so the
            // centring offsets below are relative to the margin box.
            printDoc.OriginAtMargins = true;

            PrintDialog dialog = new PrintDialog();
            dialog.AllowSelection = false;
            dialog.AllowSomePages = false;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                printDoc.PrinterSettings = dialog.PrinterSettings;
                GraphicsUnit unit = GraphicsUnit.Display;
                RectangleF bounds = image.GetBounds(ref unit);
                if (bounds.Width > bounds.Height)
                {
                    printDoc.DefaultPageSettings.Landscape = true;
                }
                printDoc.Print();
            }
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            GraphicsUnit unit = GraphicsUnit.Display;
            // Get the bounds of the image being printed.
            RectangleF imageBounds = printImage.GetBounds(ref unit);
            // If the image width is greater than height, set 
            // page landscape attribute to true.
            if (imageBounds.Width > imageBounds.Height)
            {
                e.PageSettings.Landscape = true;
            }

            // Get the margin bounds of the page.
            Rectangle pageImageArea = e.MarginBounds;
            // A zero-width or zero-height image would divide by zero in the scale factor, so the
            // page is ended with nothing drawn.
            if ((imageBounds.Width == 0) || (imageBounds.Height == 0))
            {
                e.HasMorePages = false;
                return;
            }

            // Calculate the scaling factor for the image.
            float scaleFactor = ((((float)pageImageArea.Width /
                (float)pageImageArea.Height) > (imageBounds.Width 
                / imageBounds.Height)) ? ((float)pageImageArea.Height
                / imageBounds.Height) : ((float)pageImageArea.Width / 
                imageBounds.Width));

            // Calculate scaled width and height.
            float scaledWidth = imageBounds.Width * scaleFactor;
            // Fits whichever side is tighter, keeping the aspect ratio: a 1000x500 image in a
            // 650x900 area is wider than the page, so the scale is 650/1000 = 0.65, giving
            // 650x325.
            float scaledHeight = imageBounds.Height * scaleFactor;

            //see in here to calculate center page horizontally/vertically:
            //http://www.codeproject.com/KB/GDI-plus/PrintingImageInChunks.aspx
            Single x = (pageImageArea.Width / 2) - (scaledWidth / 2);
            // The margin width and height are halved in integer division before the float
            // subtraction, so an odd size loses half a unit; 650x900 with a 650x325 image gives x
            // 0, y 287.5.
            Single y = (pageImageArea.Height / 2) - (scaledHeight / 2);
            
            RectangleF pageArea = new RectangleF(x, y, scaledWidth, scaledHeight);

            // Draw the image into the page area.
            e.Graphics.DrawImage(printImage, pageArea);

            // Always a single page; a large image is scaled down, never split.
            e.HasMorePages = false;
        }
    }
}
