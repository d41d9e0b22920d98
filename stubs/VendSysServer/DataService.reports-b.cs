// Stand-in for the VendSys back-end server: the operations of the report screens of group B (reports-b) that the
// generic answer of DataService.cs can't give.
using System;
using System.Data;
using System.Linq;

namespace VendSysServer
{
    public static partial class DataService
    {
        /// <summary>
        /// The machines whose number or description holds the searched text (the machine number box of the machine
        /// service detail report takes a single match at once), active ones only unless asked for all.
        /// </summary>
        static DataSet SearchAssets(object[] args)
        {
            var text = ((string)args[1] ?? "").Trim();
            var includeInactive = (bool)args[2];
            var assets = data.Tables["Asset"];
            var rows = assets.Rows.Cast<DataRow>().Where(r => (includeInactive || !assets.Columns.Contains("Active") || !Equals(r["Active"], false)) &&
                new[] { "AssetNumber", "Asset #", "Description" }.Any(c => assets.Columns.Contains(c) && Convert.ToString(r[c]).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)).ToArray();
            return (DataSet)Answer(typeof(DataSet), assets, rows, "Asset", (r, t) => false, new string[0]);
        }
    }
}
