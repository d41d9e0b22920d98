/*
 * Builds one planogram change line item per row of the data set's third table, in row order.
 */
namespace Cytatra.VendSys.UserInterface
{
    using System.Collections.Generic;
    using System.Data;

    public class AssetPlanogramChanges
    {
        public List<AssetPlanogramChangesLineItem> LineItems = new List<AssetPlanogramChangesLineItem>();

        public AssetPlanogramChanges(DataSet ds)
        {
            // The table is picked by position, not by name.
            foreach (DataRow dr in ds.Tables[2].Rows)
                LineItems.Add(new AssetPlanogramChangesLineItem(dr));
        }
    }
}
