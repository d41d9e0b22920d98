using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Infragistics.Win.Misc;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// Breaks one cash variance figure down by the restocks it adds up: each included restock with
    /// its value of the column; the restock the variance is about is shown in bold.
    /// </summary>
    public class CashVarianceDetailRestockForm : UserInterface.BaseBlankForm
    {
        public CashVarianceDetailRestockForm(int restockId, DataTable restocks, Tuple<string, string> columnNameCaption)
        {
            Text = columnNameCaption.Item2;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 300);
            var grid = new CustomListGrid { Dock = DockStyle.Fill, ReadOnly = true };
            var btnClose = new UltraButton { Text = "Close", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(grid);
            Controls.Add(btnClose);
            CancelButton = btnClose;

            grid.InitializeLayout += (s, e) =>
            {
                var band = e.Layout.Bands[0];
                GridHelper.KeepNamedColumnsInBand(band, "RestockId", columnNameCaption.Item1);
                GridHelper.RenameColumnIfExists(band, columnNameCaption.Item1, columnNameCaption.Item2);
            };
            grid.InitializeRow += (s, e) =>
            {
                var row = (DataRowView)e.Row.ListObject;
                if (row.Row.Table.Columns.Contains("RestockId") && Convert.ToInt32(row["RestockId"]) == restockId)
                    e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            };
            grid.DataSource = restocks;
        }
    }
}
