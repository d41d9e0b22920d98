/*
 * Helpers for DataRow, DataTable and DataSet: nullable reads, value lookups by column, and
 * reflection-based mapping of rows into objects. The DataSet overloads pick a table by index and
 * call the DataTable versions. The single-type Select overloads fix the match type to string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Cytatra.QuameZo.Core
{
    public static class DataHelper
    {
        public static T? GetValueOrNull<T>(DataRow dr, string columnName) where T : struct
        {
            if (dr.IsNull(columnName))
            {
                return null;
            }
            else
            {
                // This is an unboxing cast, so the column's stored type must be exactly T. For
                // example, an Int32 column read as long throws InvalidCastException.
                return (T)dr[columnName];
            }
        }

        public static bool ValueExists<T>(DataTable dt, string columnName, T valueToFind)
        {
            foreach (DataRow dr in dt.Rows)
            {
                // Scans row by row and stops at the first match. For reference or nullable T,
                // DBNull cells read as null and so match a null valueToFind.
                if (EqualityComparer<T>.Default.Equals(dr.Field<T>(columnName), valueToFind))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool ValueExists<T>(DataSet ds, int tableIndex, string columnName, T valueToFind)
        {
            return ValueExists<T>(ds.Tables[tableIndex], columnName, valueToFind);
        }

        public static TResult Select<TResult,TMatch>(this DataTable dt, string resultColumn, string matchColumn, TMatch matchValue)
        {
            // SingleOrDefault throws InvalidOperationException when more than one row matches, so
            // matchValue must identify at most one row. No match returns default(TResult), which
            // looks the same as a matching row holding null or zero.
            var drFind = dt.AsEnumerable().Where(r => EqualityComparer<TMatch>.Default.Equals(r.Field<TMatch>(matchColumn), matchValue)).SingleOrDefault();
            if (drFind != null)
            {
                return drFind.Field<TResult>(resultColumn);
            }
            else
            {
                return default(TResult);
            }
        }

        public static TResult Select<TResult,TMatch>(this DataSet ds, int tableIndex, string resultColumn, string matchColumn, TMatch matchValue)
        {
            return ds.Tables[tableIndex].Select<TResult, TMatch>(resultColumn, matchColumn, matchValue);
        }

        public static TResult Select<TResult>(this DataTable dt, string resultColumn, string matchColumn, string matchValue)
        {
            return dt.Select<TResult, string>(resultColumn, matchColumn, matchValue);
        }

        public static TResult Select<TResult>(this DataSet ds, int tableIndex, string resultColumn, string matchColumn, string matchValue)
        {
            return ds.Tables[tableIndex].Select<TResult, string>(resultColumn, matchColumn, matchValue);
        }

        public static List<TResult> ToList<TResult>(this DataTable dt) where TResult : new()
        {
            // The property list is read once per call. Each column is copied into the property
            // with exactly the same case-sensitive name, and columns or properties without a
            // partner are skipped.
            PropertyInfo[] propertiesInfo = typeof(TResult).GetProperties();
            var list = new List<TResult>();
            foreach (DataRow dr in dt.Rows)
            {
                TResult rtn = new TResult();
                foreach(DataColumn col in dr.Table.Columns)
                {
                    PropertyInfo pInfo = propertiesInfo.Where(p => p.Name == col.ColumnName).SingleOrDefault();
                    if (pInfo != null)
                    {
                        // DBNull becomes null for the target property. Any other value must be
                        // assignable to the property type, or SetValue throws ArgumentException;
                        // an Int32 column fits an int or int? property, but not a long property.
                        pInfo.SetValue(rtn, dr[col] != DBNull.Value ? dr[col] : null, null);
                    }
                }
                list.Add(rtn);
            }
            return list;
        }

         public static List<TResult> ToList<TResult>(this DataSet ds, int tableIndex) where TResult : new()
         {
            return ds.Tables[tableIndex].ToList<TResult>();
         }
    }
}
