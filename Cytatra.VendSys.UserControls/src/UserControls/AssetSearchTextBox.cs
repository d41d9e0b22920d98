using System;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinEditors;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// A text box for a machine number: the typed number is looked up with the asset search; a
    /// single match is taken at once, several let the user choose in the asset search dialog.
    /// OnRecordFound tells the found record (null when none).
    /// </summary>
    public class AssetSearchTextBox : UltraTextEditor
    {
        private DataRowView record;

        public event Action<DataRowView> OnRecordFound;

        public bool HasRecord => record != null;
        public int? AssetId => record == null ? (int?)null : Convert.ToInt32(record["Id"]);
        public string AssetDescription => record == null ? string.Empty : Convert.ToString(record["Asset #"]);

        /// <summary>Looks up the given machine number without asking the user.</summary>
        public void LoadAsset(string assetNumber)
        {
            Text = assetNumber;
            Find(false);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
            {
                Find(true);
                e.Handled = true;
            }
        }

        private void Find(bool askUser)
        {
            DataRowView found = null;
            if (!string.IsNullOrWhiteSpace(Text))
            {
                var results = ClientProxy.Instance.SearchAssets(Text.Trim(), false).Tables[0].DefaultView;
                if (results.Count == 1)
                {
                    found = results[0];
                }
                else if (results.Count > 1 && askUser)
                {
                    using (var search = new AssetSearchForm(Text.Trim()))
                    {
                        if (search.ShowDialog(FindForm()) == DialogResult.OK)
                            found = search.SelectedRecord;
                    }
                }
            }
            record = found;
            OnRecordFound?.Invoke(record);
        }
    }
}
