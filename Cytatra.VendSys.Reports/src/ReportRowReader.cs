using System;
using System.ComponentModel;
using System.Data;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Fills a report line item from a data row, property by column name.
    /// </summary>
    internal static class ReportRowReader
    {
        /// <summary>
        /// Sets each writable property of the item from the row's column of the same name; a column
        /// the row lacks, or a null value, leaves the property as it is.
        /// </summary>
        internal static T Fill<T>(T item, DataRow row)
        {
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(item))
            {
                if (!p.IsReadOnly && row.Table.Columns.Contains(p.Name) && !row.IsNull(p.Name))
                {
                    p.SetValue(item, Convert.ChangeType(row[p.Name], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
                }
            }
            return item;
        }
    }
}
