/*
 * Renders the report once into an in-memory EMF image, then prints it as a single page stretched
 * to the page bounds. Dispose releases the image stream; it can run before Print or twice.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.UserInterface.Classes
{
    /// <summary>
    /// Prints a local report on the default printer without showing a dialog: the report is
    /// rendered as an image and drawn on the page.
    /// </summary>
    public class AutoPrinterHelper : IDisposable
    {
        private readonly LocalReport report;
        private MemoryStream page;

        public AutoPrinterHelper(LocalReport report)
        {
            this.report = report;
        }

        public void Print()
        {
            // The out parameters (MIME type, encoding, extension, stream ids and warnings) are
            // discarded.
            page = new MemoryStream(report.Render("Image", "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>", out _, out _, out _, out _, out _));

            using (PrintDocument document = new PrintDocument())
            {
                document.PrintPage += (sender, e) =>
                {
                    // The stream is rewound before each read, so the image is always decoded from
                    // its start.
                    page.Position = 0;
                    using (Image image = Image.FromStream(page))
                    {
                        e.Graphics.DrawImage(image, e.PageBounds);
                    }
                    // The job ends after this single page.
                    e.HasMorePages = false;
                };
                document.Print();
            }
        }

        public void Dispose()
        {
            if (page != null)
            {
                page.Dispose();
                // Clearing the field makes a second Dispose do nothing.
                page = null;
            }
        }
    }
}
