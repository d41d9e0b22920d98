/*
 * Converts a link table into a grid of rows by columns. Pivot and PivotWithValues read a row
 * table, a column table and a link table that refers to both. They build one output row per
 * row-table record and one extra column per column-table record, filled from the matching link
 * rows. Each extra column first saves its column record's key text in the ExtendedProperties entry
 * "KeyColumn", then is renamed to its description. Unpivot reads that entry to turn true cells
 * back into key pairs.
 */
using System;
using System.Data;
using System.Linq;

namespace Cytatra.QuameZo.Core
{
    public static class DataSetHelper
    {
        /// <summary>
        /// Example: row table (Id 1, Name "A"), column table (Id 7, Desc "Cola") and link row
        /// (RowId 1, ColId 7) give columns Id, Name, Cola and the row (1, "A", true). Unlinked
        /// cells stay false.
        /// </summary>
        public static DataSet Pivot(DataSet dataSet, string tableName, string columnName, string rowName, string columnTable, string columnKey, string columnDescription, string rowTable, string rowKey, string rowDescription)
        {
            DataSet result = new DataSet();
            DataTable dt = result.Tables.Add();
            DataTable dtRow = dataSet.Tables[rowTable];

            // Create the pivoted table structure
            Type rowKeyType = dtRow.Columns[rowKey].DataType;
            // The key and description columns copy their source type and MaxLength, so the output
            // keeps the same constraints.
            int rowKeyMaxLength = dtRow.Columns[rowKey].MaxLength;

			Type rowDescriptionType = dataSet.Tables[rowTable].Columns[rowDescription].DataType;
			int rowDescriptionMaxLength = dtRow.Columns[rowDescription].MaxLength;

			dt.Columns.Add(rowKey, rowKeyType).MaxLength = rowKeyMaxLength;
            dt.Columns.Add(rowDescription, rowDescriptionType).MaxLength = rowDescriptionMaxLength;

            foreach (DataRow dr in dataSet.Tables[columnTable].Rows)
            {
                // Pivot columns are first named by key text so link values can find them.
                // DefaultValue false makes unlinked cells false rather than DBNull. Two keys with
                // the same text throw DuplicateNameException.
                dt.Columns.Add(dr[columnKey].ToString(), System.Type.GetType("System.Boolean")).DefaultValue = false;
            }

            // Populate the new table
            foreach (DataRow dr in dataSet.Tables[rowTable].Rows)
            {
                DataRow newDR = dt.NewRow();
                newDR[rowKey] = dr[rowKey];
                newDR[rowDescription] = dr[rowDescription];

                // The filter is rowName = key, with the key formatted as it stands, e.g. "RowId =
                // 1". Keys must therefore read as literals in a DataTable expression, such as
                // numbers.
                foreach (DataRow linkRow in dataSet.Tables[tableName].Select(string.Format("{0} = {1}", rowName, dr[rowKey])))
                {
                    if (linkRow[columnName] != DBNull.Value)
                    {
                        // Every non-null link value must match a column-table key. Otherwise
                        // Columns[...] returns null and reading Ordinal throws.
                        int ordinal = dt.Columns[linkRow[columnName].ToString()].Ordinal;
                        newDR[ordinal] = true;
                    }
                }

                dt.Rows.Add(newDR);
            }

            foreach (DataRow dr in dataSet.Tables[columnTable].Rows)
            {
                // Renaming waits until population is finished because link values are matched
                // against the key names. The key text is stored first so Unpivot can recover it
                // after the rename.
                dt.Columns[dr[columnKey].ToString()].ExtendedProperties.Add("KeyColumn", dt.Columns[dr[columnKey].ToString()].ColumnName);
                dt.Columns[dr[columnKey].ToString()].ColumnName = dr[columnDescription].ToString();
            }

            result.Tables[0].TableName = "Table";
            // AcceptChanges marks every added row Unchanged, so later edits to the grid show up as
            // changes from this starting point.
            result.AcceptChanges();
            return result;
        }

        /// <summary>
        /// Works like Pivot, with two differences. The extra colNames columns are copied from each
        /// row-table record, and each pivot cell gets the link row's valueColumn instead of true.
        /// Column order is key, colNames, description, then the pivot columns.
        /// </summary>
        public static DataSet PivotWithValues(DataSet ds, string tableName, string colName, string rowName, string columnTable, string columnKey, string columnDescription, string rowTable, string rowKey, string rowDescription, string valueColumn, string[] colNames)
        {
            DataSet result = new DataSet();
            DataTable dt = result.Tables.Add();
            DataTable dtRow = ds.Tables[rowTable];

            // Create the pivoted table structure
            Type rowKeyType = dtRow.Columns[rowKey].DataType;
            int rowKeyMaxLength = dtRow.Columns[rowKey].MaxLength;
            Type rowDescriptionType = ds.Tables[rowTable].Columns[rowDescription].DataType;
            int rowDescriptionMaxLength = dtRow.Columns[rowDescription].MaxLength;
            dt.Columns.Add(rowKey, rowKeyType).MaxLength = rowKeyMaxLength;
            foreach (string col in colNames)
            {
                dt.Columns.Add(col, ds.Tables[rowTable].Columns[col].DataType);
            }
            dt.Columns.Add(rowDescription, rowDescriptionType).MaxLength = rowDescriptionMaxLength;

            foreach (DataRow dr in ds.Tables[columnTable].Rows)
            {
                // The cells stay typed Boolean, so valueColumn values must convert to Boolean or
                // the assignment throws. A null DefaultValue leaves unlinked cells as DBNull.
                dt.Columns.Add(dr[columnKey].ToString(), System.Type.GetType("System.Boolean")).DefaultValue = null;
            }
            // Populate the new table
            foreach (DataRow dr in ds.Tables[rowTable].Rows)
            {
                DataRow newDR = dt.NewRow();
                newDR[rowKey] = dr[rowKey];
                foreach (string col in colNames)
                {
                    newDR[col] = dr[col];
                }
                newDR[rowDescription] = dr[rowDescription];

                foreach (DataRow linkRow in ds.Tables[tableName].Select(string.Format("{0} = {1}", rowName, dr[rowKey])))
                {
                    if (linkRow[colName] != DBNull.Value)
                    {
                        int ordinal = dt.Columns[linkRow[colName].ToString()].Ordinal;
                        newDR[ordinal] = linkRow[valueColumn];
                    }
                }

                dt.Rows.Add(newDR);
            }

            foreach (DataRow dr in ds.Tables[columnTable].Rows)
            {
                dt.Columns[dr[columnKey].ToString()].ExtendedProperties.Add("KeyColumn", dt.Columns[dr[columnKey].ToString()].ColumnName);
                dt.Columns[dr[columnKey].ToString()].ColumnName = dr[columnDescription].ToString();
            }

            result.Tables[0].TableName = "Table";
            result.AcceptChanges();
            return result;
        }

        /// <summary>
        /// Reads column 0 as the row key and every column from index 2 on as a pivot column
        /// carrying "KeyColumn". Column 1, the description in Pivot's output, is skipped.
        /// </summary>
        public static DataSet Unpivot(DataTable dt, string columnKey, string rowKey, bool showDeletedItems)
        {
            DataSet result = new DataSet("root");
            DataTable dtNew = result.Tables.Add("table");
            dtNew.Columns.Add(rowKey, dt.Columns[0].DataType);
            dtNew.Columns.Add(columnKey, System.Type.GetType("System.Int32"));
            if (showDeletedItems)
            {
                dtNew.Columns.Add("IsDeleted", System.Type.GetType("System.Int32"));
            }

            int tableColumnCount = dt.Columns.Count;

            foreach (DataRow dr in dt.Rows)
            {
                // Example: row key 1, Cola (key 7) true and Tea (key 8) false. Without
                // showDeletedItems this gives only (1, 7). With it, it gives (1, 7, 0) and (1, 8,
                // 1), so every cell is listed.
                for (int i = 2; i < tableColumnCount; i++)
                {
                    if (dr[i] != DBNull.Value && (bool)dr[i])
                    {
                        DataRow newDR = dtNew.NewRow();
                        newDR[rowKey] = dr[0];
                        // The key text saved by Pivot is converted to Int32 by the column
                        // assignment, so column keys must be integers.
                        newDR[columnKey] = dt.Columns[i].ExtendedProperties["KeyColumn"];
                        if (showDeletedItems)
                        {
                            newDR["IsDeleted"] = 0;
                        }
                        dtNew.Rows.Add(newDR);
                    }
                    else if (showDeletedItems)
                    {
                        DataRow newDR = dtNew.NewRow();
                        newDR[rowKey] = dr[0];
                        newDR[columnKey] = dt.Columns[i].ExtendedProperties["KeyColumn"];
                        newDR["IsDeleted"] = 1;
                        dtNew.Rows.Add(newDR);
                    }
                }
            }

            return result;
        }
    }
}
