/*
 * Extends the Infragistics grid Excel exporter so each exported row can optionally lose its
 * background colour. It also holds a grid and a string-keyed map of image columns, which this
 * class itself never reads.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;using System.Collections.Generic;using System.Linq;using System.Text;using System.Drawing;

namespace Cytatra.QuameZo.Core
{
    public class CustomGridExcelExporter : UltraGridExcelExporter
    {
        public CustomGridExcelExporter(UltraGrid grid, Dictionary<string,UltraGridColumn> imageColumns)
        {
            this.Grid = grid;
            this.ImageColumns = imageColumns;
        }

        public UltraGrid Grid{get;set;}
        public Dictionary<string, UltraGridColumn> ImageColumns {get;set;}

        /// <summary>
        /// Defaults to false, so exported rows keep their colours unless this is set before
        /// exporting.
        /// </summary>
        public bool ResetBackgroundColor { get; set; }

        protected override void OnInitializeRow(ExcelExportInitializeRowEventArgs e)
        {
            base.OnInitializeRow(e);
            if (ResetBackgroundColor)
            {
                // Runs after the base handler, so it also clears any back colour applied during
                // base row initialisation.
                e.Row.Appearance.ResetBackColor();
            }
        }
    }
}
