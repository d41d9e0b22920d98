/*
 * Extension helpers for Infragistics UltraGrid layouts that work column by column, picking a
 * column by its key or its data type and then hiding or showing it, renaming its caption, setting
 * its format and alignment, fixing its width from an autosize measurement, or adding sum summaries
 * with a record-count footer caption. Other helpers load drop-down value lists into cells and
 * columns, colour cells after comparing a cell value, move the active cell on arrow and Return
 * keys, and map a bound DataRow back to its grid row. The only shared state is the static _inKeyUp
 * flag, which guards KeyUp for every grid at once. Several helpers clear what they own before
 * rebuilding it: summaries, width limits and value list items. Because of that, calling them again
 * replaces earlier results instead of stacking on top of them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Cytatra.VendSys.Resources;
using KeyedSubObjectBase = Infragistics.Shared.KeyedSubObjectBase;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using AutoCompleteMode = Infragistics.Win.AutoCompleteMode;
using ButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle;

namespace Cytatra.VendSys.Core
{
	public static class GridHelper
	{
		/// <summary>
		/// Set while KeyUp runs so a nested call returns at once; being static, it is shared by
		/// every grid that routes its key events here.
		/// </summary>
		private static bool _inKeyUp;

		/// <summary>
		/// Comparison used by SetCellForeColor and SetCellBackColor; Empty is handled only by the
		/// fore-colour version.
		/// </summary>
		public enum CompareType
		{
			Equal,
			NotEqual,
			LessThan,
			LessThanOrEqual,
			GreaterThan,
			GreaterThanOrEqual,
			Between,
			NotNull,
			Empty
		}

		/// <summary>
		/// Hides only columns whose key is exactly "Id", case included, in every band; compare
		/// HideIDColumns, which matches any key ending in "Id".
		/// </summary>
		public static void HideIDColumn(this UltraGrid grid)
		{
			foreach( UltraGridBand band in grid.DisplayLayout.Bands )
			{
				foreach( UltraGridColumn col in band.Columns )
				{
					if( col.Key == "Id" )
					{
						col.Hidden = true;
					}
				}
			}
		}

		/// <summary>
		/// The grid row of a row of the table the grid is bound to, found by its index in the table's
		/// default view, so a sort in the grid cannot give another row.
		/// </summary>
		public static UltraGridRow GetRowOf(this RowsCollection rows, DataRow row)
		{
			return rows.GetRowWithListIndex(GetViewIndex(row));
		}

		/// <summary>
		/// The DataGridView row of a row of the table the grid is bound to, found the same way.
		/// </summary>
		public static DataGridViewRow GetRowOf(this DataGridViewRowCollection rows, DataRow row)
		{
			return rows[GetViewIndex(row)];
		}

		/// <summary>
		/// Linear scan of the table's default view until the entry wraps the given row. If the row
		/// is not in the view (filtered out by RowFilter, for example), the index runs past the end
		/// and the view indexer throws.
		/// </summary>
		private static int GetViewIndex(DataRow row)
		{
			DataView view = row.Table.DefaultView;
			int listIndex = 0;
			while (view[listIndex].Row != row)
				listIndex++;
			return listIndex;
		}

		/// <summary>
		/// EndsWith is case-sensitive here, so "CustomerId" and "Id" are hidden but "CustomerID" is
		/// not.
		/// </summary>
		public static void HideIDColumns(this UltraGridLayout layout)
		{
			foreach( UltraGridBand band in layout.Bands )
			{
				foreach( UltraGridColumn col in band.Columns )
				{
					if( col.Key.EndsWith("Id") )
					{
						col.Hidden = true;
					}
				}
			}
		}

		/// <summary>
		/// A missing column is skipped silently, so the call is harmless on bands that lack the
		/// key.
		/// </summary>
		public static void HideColumn(this UltraGridBand band, string columnName)
		{
			if( band.Columns.Exists(columnName) )
				band.Columns[columnName].Hidden = true;
		}

		public static void HideColumnIfExists(this UltraGridBand band, string columnName)
		{
			if( band.Columns.Exists(columnName) )
				band.Columns[columnName].Hidden = true;
		}

		public static void ShowColumnIfExists(this UltraGridBand band, string columnName)
		{
			if( band.Columns.Exists(columnName) )
				band.Columns[columnName].Hidden = false;
		}

		/// <summary>
		/// Changes only the header caption; the key stays the same, so later lookups by name still
		/// use the old key.
		/// </summary>
		public static void RenameColumn(this UltraGridBand band,
										string columnName, string newName)
		{
			if( band.Columns.Exists(columnName) )
				band.Columns[columnName].Header.Caption = newName;
		}

		public static void RenameColumnIfExists(this UltraGridBand band,
										string columnName, string newName)
		{
			if( band.Columns.Exists(columnName) )
				band.Columns[columnName].Header.Caption = newName;
		}

		/// <summary>
		/// Handler for BeforeKeyDown event.
		/// </summary>
		public static void KeyDown(UltraGrid grid, object sender, KeyEventArgs e)
		{
			// Leaves Up to an open drop-down so the arrow moves through the list instead of
			// leaving the cell.
			switch( e.KeyCode )
			{
				case Keys.Up:
					if( grid.ActiveCell != null && grid.ActiveCell.DroppedDown )
						return;

					// Leaving edit mode first commits the value; if the cell stays in edit mode
					// (the value was rejected), the block below is skipped and the caret stays
					// put.
					grid.PerformAction(UltraGridAction.ExitEditMode);
					if( grid.ActiveCell != null &&
						!grid.ActiveCell.IsInEditMode )
					{
						// On the first row GetSibling returns null and the active row is used, so
						// the caret stays in the same cell.
						UltraGridRow r = grid.ActiveCell.Row.GetSibling(SiblingRow.Previous) ??
										 grid.ActiveRow;
						// The right-hand side reads the column key of the cell that is still
						// active, so the caret keeps its column in the new row.
						grid.ActiveCell = r.Cells[grid.ActiveCell.Column.Key];
						grid.PerformAction(UltraGridAction.EnterEditMode);
					}
					// Handled is set even when nothing moved, so the grid does not also apply its
					// own arrow-key navigation.
					e.Handled = true;
					break;

				case Keys.Down:
					if( grid.ActiveCell != null && grid.ActiveCell.DroppedDown )
						return;

					grid.PerformAction(UltraGridAction.ExitEditMode);
					if( grid.ActiveCell != null &&
						!grid.ActiveCell.IsInEditMode )
					{
						// Unlike the Up case, the next-row lookup passes extra GetSibling flags;
						// on the last row it falls back to the active row.
						UltraGridRow r = grid.ActiveCell.Row.GetSibling(SiblingRow.Next, false, true, true) ??
										 grid.ActiveRow;
						grid.ActiveCell = r.Cells[grid.ActiveCell.Column.Key];
						grid.PerformAction(UltraGridAction.EnterEditMode);
					}
					e.Handled = true;
					break;

				// Return moves down exactly like the Down key, except that an open drop-down does
				// not stop it.
				case Keys.Return:
					grid.PerformAction(UltraGridAction.ExitEditMode);
					if( grid.ActiveCell != null &&
						!grid.ActiveCell.IsInEditMode )
					{
						UltraGridRow r = grid.ActiveCell.Row.GetSibling(SiblingRow.Next, false, true, true) ??
										 grid.ActiveRow;
						grid.ActiveCell = r.Cells[grid.ActiveCell.Column.Key];
						grid.PerformAction(UltraGridAction.EnterEditMode);
					}
					e.Handled = true;
					break;

				// Left and Right move in the grid's tab order instead of by column index, then
				// reopen the editor on the new cell.
				case Keys.Left:
					grid.PerformAction(UltraGridAction.ExitEditMode);
					if( grid.ActiveCell != null &&
						!grid.ActiveCell.IsInEditMode )
					{
						grid.PerformAction(UltraGridAction.PrevCellByTab);
						grid.PerformAction(UltraGridAction.EnterEditMode);
					}
					e.Handled = true;
					break;

				case Keys.Right:
					grid.PerformAction(UltraGridAction.ExitEditMode);
					if( grid.ActiveCell != null &&
						!grid.ActiveCell.IsInEditMode )
					{
						grid.PerformAction(UltraGridAction.NextCellByTab);
						grid.PerformAction(UltraGridAction.EnterEditMode);
					}
					e.Handled = true;
					break;
			}
		}

		/// <summary>
		/// Same navigation as KeyDown, wrapped in the _inKeyUp guard. Each return path clears the
		/// flag. An exception inside the switch would leave the flag set, and every later call
		/// would then return at once.
		/// </summary>
		public static void KeyUp(UltraGrid grid, object sender, KeyEventArgs e)
		{
			if( _inKeyUp )
				return;

			_inKeyUp = true;

			switch( e.KeyCode )
			{
				case Keys.Up:
					// Drop-down open: the flag must be cleared here, because this return skips the
					// reset at the end.
					if( grid.ActiveCell != null && grid.ActiveCell.DroppedDown )
					{
						_inKeyUp = false;
						return;
					}

					grid.PerformAction(UltraGridAction.ExitEditMode);
					if( grid.ActiveCell != null &&
						!grid.ActiveCell.IsInEditMode )
					{
						UltraGridRow r = grid.ActiveCell.Row.GetSibling(SiblingRow.Previous) ??
										 grid.ActiveRow;
						grid.ActiveCell = r.Cells[grid.ActiveCell.Column.Key];
						grid.PerformAction(UltraGridAction.EnterEditMode);
					}
					e.Handled = true;
					break;

				case Keys.Down:
					if( grid.ActiveCell != null && grid.ActiveCell.DroppedDown )
					{
						_inKeyUp = false;
						return;
					}

					grid.PerformAction(UltraGridAction.ExitEditMode);
					if( grid.ActiveCell != null &&
						!grid.ActiveCell.IsInEditMode )
					{
						UltraGridRow r = grid.ActiveCell.Row.GetSibling(SiblingRow.Next, false, true, true) ??
										 grid.ActiveRow;
						grid.ActiveCell = r.Cells[grid.ActiveCell.Column.Key];
						grid.PerformAction(UltraGridAction.EnterEditMode);
					}
					e.Handled = true;
					break;

				case Keys.Return:
					grid.PerformAction(UltraGridAction.ExitEditMode);
					if( grid.ActiveCell != null &&
						!grid.ActiveCell.IsInEditMode )
					{
						UltraGridRow r = grid.ActiveCell.Row.GetSibling(SiblingRow.Next, false, true, true) ??
										 grid.ActiveRow;
						grid.ActiveCell = r.Cells[grid.ActiveCell.Column.Key];
						grid.PerformAction(UltraGridAction.EnterEditMode);
					}
					e.Handled = true;
					break;

				case Keys.Left:
					grid.PerformAction(UltraGridAction.ExitEditMode);
					if( grid.ActiveCell != null &&
						!grid.ActiveCell.IsInEditMode )
					{
						grid.PerformAction(UltraGridAction.PrevCellByTab);
						grid.PerformAction(UltraGridAction.EnterEditMode);
					}
					e.Handled = true;
					break;

				case Keys.Right:
					grid.PerformAction(UltraGridAction.ExitEditMode);
					if( grid.ActiveCell != null &&
						!grid.ActiveCell.IsInEditMode )
					{
						grid.PerformAction(UltraGridAction.NextCellByTab);
						grid.PerformAction(UltraGridAction.EnterEditMode);
					}
					e.Handled = true;
					break;
			}

			_inKeyUp = false;
		}

		/// <summary>
		/// Autosizes the columns in a grids display layout bands.
		/// </summary>
		/// <param name="layout">The layout to autosize.</param>
		/// <param name="autoSizeType">A PerformAutoSizeType that indicates how autosizing is to be performed.</param>
		public static void AutoSizeGridLayout(this UltraGridLayout layout, PerformAutoSizeType autoSizeType = PerformAutoSizeType.VisibleRows)
		{
			// A null layout is ignored. Only band 0 is resized, so child bands keep their widths.
			if( layout == null )
				return;

			layout.Bands[0].PerformAutoResizeColumns(false, autoSizeType);
		}

		/// <summary>
		/// Does nothing on a disposed grid; otherwise it resizes band 0 through AutoSizeGridLayout.
		/// </summary>
		public static void AutoSizeGrid(this UltraGrid grid, PerformAutoSizeType autoSizeType = PerformAutoSizeType.VisibleRows)
		{
			if (grid.IsDisposed)
				return;

			AutoSizeGridLayout(grid.DisplayLayout, autoSizeType);
		}

		/// <summary>
		/// Resizes every band's columns from the visible rows, counting header text when
		/// includeColHeader is true.
		/// </summary>
		public static void AutoSizeGrid(this UltraGrid grid, PerformAutoSizeType autoSizeType, bool includeColHeader)
		{
			foreach (UltraGridBand band in grid.DisplayLayout.Bands)
			{
				band.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, includeColHeader);
			}
		}

		/// <summary>
		/// Existing sort columns on band 0 are cleared, then each key is added ascending; argument
		/// order gives the sort priority, the first key sorting first.
		/// </summary>
		public static void SortGrid(UltraGrid grid, params string[] sortColumns)
		{
			UltraGridBand band = grid.DisplayLayout.Bands[0];
			band.SortedColumns.Clear();
			foreach (string col in sortColumns)
			{
				band.SortedColumns.Add(col, false);
			}
		}

		public static void KeepNamedColumns(this UltraGrid grid, params string[] colNames)
		{
			foreach (UltraGridBand band in grid.DisplayLayout.Bands)
			{
				KeepNamedColumnsInBand(band, colNames);
			}
		}

		/// <summary>
		/// Matching ignores case, so "name" keeps a column keyed "Name". Named columns are shown
		/// even if they were hidden before, and all others are hidden.
		/// </summary>
		public static void KeepNamedColumnsInBand(this UltraGridBand band, params string[] colNames)
		{
			Dictionary<string, string> lookup = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string s in colNames)
			{
				// The guard skips repeated names such as "Name" and "NAME", which the
				// case-insensitive dictionary would otherwise reject on Add.
				if (!lookup.ContainsKey(s))
				{
					lookup.Add(s, s);
				}
			}
			foreach (UltraGridColumn col in band.Columns)
			{
				if (!lookup.ContainsKey(col.Key))
				{
					col.Hidden = true;
				}
				else
				{
					col.Hidden = false;
				}
			}
		}

		/// <summary>
		/// The three-argument overload already applies alignment, so the FormatGridAlignment call
		/// that follows runs it a second time over the same columns.
		/// </summary>
		public static void FormatGridColumns(this UltraGrid grid, bool includeDollarSigns)
		{
			FormatGridColumns(grid, includeDollarSigns, false);

			FormatGridAlignment(grid);
		}

		public static void FormatGridColumns(this UltraGrid grid, bool includeDollarSigns, bool includeTime)
		{
			foreach (UltraGridBand band in grid.DisplayLayout.Bands)
			{
				foreach (UltraGridColumn col in band.Columns)
				{
						// Nullable and plain decimals both match. "C" is the current culture's
						// currency format; "N2" gives two grouped decimals, e.g. 1234.5 shows as
						// 1,234.50 in en-US.
						if(col.DataType == typeof(decimal) || col.DataType == typeof(decimal?))
						{
							if (includeDollarSigns)
							{
								col.Format = "C";
							}
							else
							{
								col.Format = "N2";
							}
						}
						else if(col.DataType == typeof(DateTime) || col.DataType == typeof(DateTime?))
						{
							if(includeTime)
							{
								// The 24-hour time is appended to the long date pattern from
								// International, so the time always follows the date.
								col.Format = International.LongDateFormat + " HH:mm";
							}
							else
							{
								col.Format = International.LongDateFormat;
							}
						}
						else if(col.DataType == typeof(int) || col.DataType == typeof(int?))
						{
							// Keys ending in "id", or containing "#" or "bag", are left
							// unformatted in any letter case, so identifiers and numbers of that
							// kind show no group separators.
							if (!col.Key.ToLower().EndsWith("id") && !col.Key.ToLower().Contains("#") && !col.Key.ToLower().Contains("bag"))
							{
								// With only # placeholders, 1234567 shows as 1,234,567 in en-US,
								// while 0 shows as an empty cell.
								col.Format = "#,###,###";
							}
						}
				}
			}

			FormatGridAlignment(grid);
		}

		public static void FormatGridColumns(this UltraGrid grid)
		{
			FormatGridColumns(grid, false);
		}

		public static void FormatColumnAlignment(UltraGridBand band)
		{
			foreach( UltraGridColumn col in band.Columns )
			{
				FormatColumnAlignment(col);
			}
		}

		/// <summary>
		/// Branch order matters: a column with a value list aligns left even if its data type is
		/// int, and a checkbox-styled bool column centres its image instead of its text. Nullable
		/// types such as decimal? match none of the type tests and fall to the right-aligned
		/// default.
		/// </summary>
		public static void FormatColumnAlignment(UltraGridColumn col)
		{
			if( col.DataType == (Type.GetType("System.Decimal")) || col.DataType == (Type.GetType("System.Double")) )
			{
				col.CellAppearance.TextHAlign = HAlign.Right;
				col.CellAppearance.TextVAlign = VAlign.Middle;
				col.Header.Appearance.TextHAlign = HAlign.Right;
				col.Header.Appearance.TextVAlign = VAlign.Bottom;
			}
			else if( col.DataType == (Type.GetType("System.String")) || col.ValueList != null )
			{
				col.CellAppearance.TextHAlign = HAlign.Left;
				col.CellAppearance.TextVAlign = VAlign.Middle;
				col.Header.Appearance.TextHAlign = HAlign.Left;
				col.Header.Appearance.TextVAlign = VAlign.Bottom;
			}
			else if( col.DataType == (Type.GetType("System.Int32")) )
			{
				col.CellAppearance.TextHAlign = HAlign.Right;
				col.CellAppearance.TextVAlign = VAlign.Middle;
				col.Header.Appearance.TextHAlign = HAlign.Right;
				col.Header.Appearance.TextVAlign = VAlign.Bottom;
			}
			else if( col.DataType == (Type.GetType("System.DateTime")) )
			{
				col.CellAppearance.TextHAlign = HAlign.Left;
				col.CellAppearance.TextVAlign = VAlign.Middle;
				col.Header.Appearance.TextHAlign = HAlign.Left;
				col.Header.Appearance.TextVAlign = VAlign.Bottom;
			}
			else if( col.Style == ColumnStyle.CheckBox || col.Style == ColumnStyle.CheckBoxWithCaption )
			{
				col.CellAppearance.ImageHAlign = HAlign.Center;
				col.Header.Appearance.TextVAlign = VAlign.Bottom;
				col.CellAppearance.ImageVAlign = VAlign.Middle;
			}

			else if( col.DataType == (Type.GetType("System.Boolean")) )
			{
				col.CellAppearance.TextHAlign = HAlign.Center;
				col.CellAppearance.TextVAlign = VAlign.Middle;
				col.Header.Appearance.TextHAlign = HAlign.Center;
				col.Header.Appearance.TextVAlign = VAlign.Bottom;
			}
			else
			{
				col.CellAppearance.TextHAlign = HAlign.Right;
				col.CellAppearance.TextVAlign = VAlign.Middle;
				col.Header.Appearance.TextHAlign = HAlign.Right;
				col.Header.Appearance.TextVAlign = VAlign.Bottom;
			}
		}

		public static void FormatGridAlignment(this UltraGrid grid)
		{
			foreach( UltraGridBand band in grid.DisplayLayout.Bands )
			{
				foreach( UltraGridColumn col in band.Columns )
				{
					FormatColumnAlignment(col);
				}
			}
		}

		/// <summary>
		/// The Id test reads the header caption, not the key, so a column keyed "CustomerId" but
		/// captioned "Customer" is still aligned when includeIdColumns is false.
		/// </summary>
		public static void FormatGridAlignment(this UltraGrid grid, bool includeIdColumns)
		{
			foreach( UltraGridBand band in grid.DisplayLayout.Bands )
			{
				foreach( UltraGridColumn col in band.Columns )
				{
					if( includeIdColumns || !col.Header.Caption.EndsWith("Id") )
						FormatColumnAlignment(col);
				}
			}
		}

		public static void FormatColumn(this UltraGridBand band,
										string columnName, string format)
		{
			if( band.Columns.Exists(columnName) )
				band.Columns[columnName].Format = format;
		}

		/// <summary>
		/// Only the exact strings "Right", "Left", "Center" and "Default" have an effect; any other
		/// value changes nothing. Unlike the helpers above, it does not check that the column
		/// exists.
		/// </summary>
		public static void HorizAlignColumn(UltraGridBand band,
											string columnName, string align)
		{
			if( align == "Right" )
			{
				band.Columns[columnName].CellAppearance.TextHAlign = HAlign.Right;
				return;
			}
			if( align == "Left" )
			{
				band.Columns[columnName].CellAppearance.TextHAlign = HAlign.Left;
				return;
			}
			if( align == "Center" )
			{
				band.Columns[columnName].CellAppearance.TextHAlign = HAlign.Center;
				return;
			}
			if( align == "Default" )
			{
				band.Columns[columnName].CellAppearance.TextHAlign = HAlign.Default;
				return;
			}
		}

		/// <summary>
		/// Resetting both limits clears bounds from an earlier call, so a column fixed at 50 can
		/// now be fixed at 120. Max is set from the measured width first, then Min to the same
		/// width, leaving the column fixed at its content width.
		/// </summary>
		public static void SetColumnFixedWidth(this UltraGridColumn col, PerformAutoSizeType autoSizeType, bool includeHeader)
		{
			col.ResetMinWidth();
			col.ResetMaxWidth();

			SetColumnMaxWidth(col, autoSizeType, includeHeader);
			SetColumnMinWidth(col, autoSizeType, includeHeader);
		}

		public static void SetColumnFixedWidth(this UltraGridBand band,
											string columnName, PerformAutoSizeType autoSizeType, bool includeHeader)
		{
			if( band.Columns.Exists(columnName) )
			{
				SetColumnFixedWidth(band.Columns[columnName], autoSizeType, includeHeader);
			}
		}

		public static void SetColumnFixedWidth(
			this UltraGridBand band, string columnName)
		{
			SetColumnFixedWidth(band, columnName, PerformAutoSizeType.VisibleRows, true);
		}

		/// <summary>
		/// Faster than SetFixedWidthVisibleColumns because it measures each visible column once,
		/// always counting the header.
		/// </summary>
		public static void SetColumnFixedWidthsFast(UltraGridBand band)
		{
			SetColumnFixedWidthsFast(band, PerformAutoSizeType.VisibleRows);
		}

		public static void SetColumnFixedWidthsFast(UltraGridBand band, PerformAutoSizeType autoSizeType)
		{
			foreach (UltraGridColumn col in band.Columns)
			{
				if (!col.Hidden)
				{
					int width = col.CalculateAutoResizeWidth(autoSizeType, true);
					// MaxWidth is raised before MinWidth is set, so the minimum never goes above
					// the maximum. For example, with MaxWidth 80 and a width of 120, both end at
					// 120. Hidden columns are left untouched.
					if (col.MaxWidth < width)
					{
						col.MaxWidth = width;
					}
					col.MinWidth = width;
					col.MaxWidth = width;
				}
			}
		}

		/// <summary>
		/// Both limits are reset first, so the new width is not bounded by older limits; the column
		/// then neither shrinks nor grows.
		/// </summary>
		public static void SetColumnFixedWidth(this UltraGridColumn col, int width)
		{
			col.ResetMaxWidth();
			col.ResetMinWidth();
			col.MinWidth = width;
			col.MaxWidth = width;
		}

		public static void SetColumnFixedWidth(this UltraGridBand band,
											string columnName, int width)
		{
			if( band.Columns.Exists(columnName) )
			{
				SetColumnFixedWidth(band.Columns[columnName], width);
			}
		}

		public static void SetFixedWidthColumns(this UltraGridBand band, params string[] columns)
		{
			foreach( string col in columns )
				SetColumnFixedWidth(band, col);
		}

		/// <summary>
		/// Fixes each visible column to its own measured width, with the header counted; hidden
		/// columns keep their limits.
		/// </summary>
		public static void SetFixedWidthVisibleColumns(UltraGridBand band)
		{
			foreach( UltraGridColumn col in band.Columns )
			{
				if( !col.Hidden )
					SetColumnFixedWidth(band, col.Key);
			}
		}

		/// <summary>
		/// The maximum never drops below the current minimum; with MinWidth 100 and a measured
		/// width of 60, MaxWidth becomes 100.
		/// </summary>
		public static void SetColumnMaxWidth(this UltraGridColumn col, PerformAutoSizeType autoSizeType, bool includeHeader)
		{
			col.ResetMaxWidth();
			col.MaxWidth = Math.Max(col.MinWidth, col.CalculateAutoResizeWidth(autoSizeType, includeHeader));
		}

		public static void SetColumnMaxWidth(this UltraGridBand band,
											string columnName, PerformAutoSizeType autoSizeType = PerformAutoSizeType.VisibleRows, bool includeHeader = true)
		{
			if( band.Columns.Exists(columnName) )
			{
				SetColumnMaxWidth(band.Columns[columnName], autoSizeType, includeHeader);
			}
		}

		/// <summary>
		/// Same rule with a given width: a width below the current MinWidth is raised to it.
		/// </summary>
		public static void SetColumnMaxWidth(this UltraGridBand band,
											 string columnName, int width)
		{
			if( band.Columns.Exists(columnName) )
			{
				band.Columns[columnName].ResetMaxWidth();
				band.Columns[columnName].MaxWidth = Math.Max(band.Columns[columnName].MinWidth, width);
			}
		}

		/// <summary>
		/// Only the minimum changes, so the column can still grow up to whatever MaxWidth it
		/// already has.
		/// </summary>
		public static void SetColumnMinWidth(this UltraGridColumn col, PerformAutoSizeType autoSizeType, bool includeHeader)
		{
			col.ResetMinWidth();
			col.MinWidth = col.CalculateAutoResizeWidth(autoSizeType, includeHeader);
		}

		public static void SetColumnMinWidth(this UltraGridBand band,
											string columnName, PerformAutoSizeType autoSizeType = PerformAutoSizeType.VisibleRows, bool includeHeader = true)
		{
			if( band.Columns.Exists(columnName) )
			{
				SetColumnMinWidth(band.Columns[columnName], autoSizeType, includeHeader);
			}
		}

		public static void SetColumnMinWidth(this UltraGridBand band,
											 string columnName, int width)
		{
			if( band.Columns.Exists(columnName) )
			{
				band.Columns[columnName].ResetMinWidth();
				band.Columns[columnName].MinWidth = width;
			}
		}

		/// <summary>
		/// With resetMaxWidth true, the old maximum is cleared first, so a measured minimum is not
		/// held under an earlier, smaller maximum.
		/// </summary>
		public static void SetColumnMinWidth(this UltraGridBand band,
											 string columnName, bool resetMaxWidth)
		{
			if( band.Columns.Exists(columnName) )
			{
				if( resetMaxWidth )
					band.Columns[columnName].ResetMaxWidth();

				SetColumnMinWidth(band, columnName, PerformAutoSizeType.VisibleRows, true);
			}
		}

		/// <summary>
		/// Only the first summary found for the column is removed before a Formula summary is
		/// added. This summary gets no key, so AddBandSummary and RemoveBandSummary cannot find it
		/// by column name.
		/// </summary>
		public static void ShowGridTotal(UltraGridColumn col, string formula, string displayFormat)
		{
			//first remove existing summary if present
			SummarySettings remSummary = null;
			foreach( SummarySettings setting in col.Band.Summaries )
			{
				if( setting.SourceColumn == col )
				{
					remSummary = setting;
					break;
				}
			}
			if( remSummary != null )
			{
				col.Band.Summaries.Remove(remSummary);
			}

			//next add a summary
			SummarySettings sum = col.Band.Summaries.Add(SummaryType.Formula, col);
			sum.Formula = formula;
			sum.DisplayFormat = displayFormat;
			sum.Appearance.TextHAlign = HAlign.Right;
			// The count is the layout's top-level row count at call time; it is the same for every
			// band and does not update when rows change later.
			col.Band.SummaryFooterCaption =
				string.Format("Total Records {0}", col.Band.Layout.Rows.Count);
		}

		public static void ShowGridTotals(UltraGrid grid)
		{
			foreach( UltraGridBand band in grid.DisplayLayout.Bands )
			{
				// first wipe out all summaries for this grid before redoing the totals
				// this makes it more flexible and by default it will show the totals of
				//	all visible columns that have a numeric datatype
				//	you'll need to then add summaries manually for text in a band
				band.Summaries.Clear();

				foreach( UltraGridColumn col in band.Columns )
				{
					if (!col.Hidden)
					{
						// Only non-nullable decimal and int columns are totalled here. The summary
						// key is the column key, so AddBandSummary and RemoveBandSummary can find
						// it by name later.
						if (col.DataType == typeof (decimal))
						{
							SummarySettings sum = band.Summaries.Add(SummaryType.Sum, col);
							sum.Key = col.Key;
							sum.SummaryPosition = SummaryPosition.Right;
							sum.DisplayFormat = "{0:#,##0.00}";
							sum.Appearance.TextHAlign = HAlign.Right;
							col.CellAppearance.TextHAlign = HAlign.Right;
						}
						else if (col.DataType == typeof(int))
						{
							SummarySettings sum = band.Summaries.Add(SummaryType.Sum, col);
							sum.Key = col.Key;
							sum.SummaryPosition = SummaryPosition.Right;
							sum.DisplayFormat = "{0}";
							sum.Appearance.TextHAlign = HAlign.Right;
							col.CellAppearance.TextHAlign = HAlign.Right;
						}
					}
				}
				band.SummaryFooterCaption = string.Format("Total Records {0}", band.Layout.Rows.Count);
			}
		}

		/// <summary>
		/// Walks a row and its following siblings, recursing into children, and adds to the two ref
		/// counters; the caller must start them at zero. Group-by rows go to groupByRowsCount, and
		/// the data rows under them go to rowsCount.
		/// </summary>
		public static void TraverseAllRowsHelper(
			UltraGridRow startRow, ref int rowsCount, ref int groupByRowsCount)
		{
			for( UltraGridRow row = startRow; row != null; row = row.GetSibling(SiblingRow.Next, true, false) )
			{
				if( row is UltraGridGroupByRow )
					groupByRowsCount++;
				else
					rowsCount++;

				// recurse into the child rows
				if( row.HasChild(false) )
					TraverseAllRowsHelper(row.GetChild(ChildRow.First), ref rowsCount, ref groupByRowsCount);
			}
		}

		/// <summary>
		/// Sizes columns from the text actually shown, measured in the grid's font, starting at
		/// firstRow and walking its following siblings. firstRow must not be null. Each visible
		/// column ends fixed (min equals max) at its widest measurement.
		/// </summary>
		public static void AutoSizeBandCustom(UltraGridRow firstRow, bool includeHeaders)
		{
			PerfTimer timer = new PerfTimer("AutoSizeBandCustom " + firstRow.Band.Layout.Grid.Name, true);

			Dictionary<string, float> colWidths = new Dictionary<string, float>();
			UltraGridBand band = firstRow.Band;
			UltraGridBase currentGrid = band.Layout.Grid;

			// get the drawing surface
			Graphics graph = currentGrid.CreateGraphics();


			// The margin is added on both sides of the text; with CellPadding 2 the margin is 6,
			// so text 80 wide gives 92.
			int cellMargin = firstRow.Band.Layout.Override.CellPadding + 4;

			// loop through all the data rows
			for( var currentRow = firstRow; currentRow != null; currentRow = currentRow.GetSibling(SiblingRow.Next, false, true) )
			{
				// look at the cells
				foreach( UltraGridColumn currentColumn in firstRow.Band.Columns )
				{
					if( !currentColumn.Hidden )
					{
						string colText = currentRow.Cells[currentColumn].Text;
						if( string.IsNullOrEmpty(colText) )
							colText = string.Empty;

						SizeF textSize = graph.MeasureString(colText, currentGrid.Font);
						textSize.Width += cellMargin * 2;
						// Keeps the largest width seen per column key; the first row creates the
						// entry for every visible column, so the header pass below always finds
						// one.
						if( colWidths.ContainsKey(currentColumn.Key) )
						{
							if( textSize.Width > colWidths[currentColumn.Key] )
							{
								colWidths[currentColumn.Key] = textSize.Width;
							}
						}
						else
						{
							colWidths.Add(currentColumn.Key, textSize.Width);
						}
					}
				}
			}
			if( includeHeaders )
			{
				foreach( UltraGridColumn col in band.Columns )
				{
					if( !col.Hidden )
					{
						// Header widths are compared without the cell margin, so a header only
						// wins when its bare text is wider than the widest padded cell.
						SizeF textSize = graph.MeasureString(col.Header.Caption, currentGrid.Font);
						float headerWidth = textSize.Width;
						if( headerWidth > colWidths[col.Key] )
						{
							colWidths[col.Key] = headerWidth;
						}
					}
				}
			}


			foreach( string key in colWidths.Keys )
			{
				float width = colWidths[key];
				band.Columns[key].ResetMinWidth();
				band.Columns[key].ResetMaxWidth();
				// Convert.ToInt32 rounds the float to the nearest whole pixel, with halves going
				// to the even number.
				band.Columns[key].MinWidth = Convert.ToInt32(width);
				band.Columns[key].MaxWidth = Convert.ToInt32(width);
			}

			graph.Dispose();
			timer.Stop();
		}

		public static void ShowGridTotals(UltraGrid grid, bool showDollarSigns)
		{
			foreach (UltraGridBand band in grid.DisplayLayout.Bands)
			{
				// first wipe out all summaries for this grid before redoing the totals
				// this makes it more flexible and by default it will show the totals of
				//	all visible columns that have a numeric datatype
				//	you'll need to then add summaries manually for text in a band
				band.Summaries.Clear();

				foreach (UltraGridColumn col in band.Columns)
				{
					if (!col.Hidden)
					{
						// Nullable columns are included in this overload. The "$" is a literal in
						// the format, not the culture's currency symbol, so 1234.5 shows as
						// $1,234.50.
						if (col.DataType == typeof(decimal) || col.DataType == typeof(decimal?))
						{
							SummarySettings sum = band.Summaries.Add(SummaryType.Sum, col);
							sum.Key = col.Key;
							sum.SummaryPosition = SummaryPosition.Right;
							if (showDollarSigns)
							{
								sum.DisplayFormat = "{0:$#,##0.00}";
							}
							else
							{
								sum.DisplayFormat = "{0:#,##0.00}";
							}
							sum.Appearance.TextHAlign = HAlign.Right;
							col.CellAppearance.TextHAlign = HAlign.Right;
						}
						else if (col.DataType == typeof(int) || col.DataType == typeof(int?))
						{
							SummarySettings sum = band.Summaries.Add(SummaryType.Sum, col);
							sum.Key = col.Key;
							sum.SummaryPosition = SummaryPosition.Right;
							sum.DisplayFormat = "{0}";
							sum.Appearance.TextHAlign = HAlign.Right;
							col.CellAppearance.TextHAlign = HAlign.Right;
						}
					}
				}
				band.SummaryFooterCaption = string.Format("Total Records {0}", band.Layout.Rows.Count);
			}
		}

		/// <summary>
		/// Same as ShowGridTotals for a single band, with fixed formats: decimals always get the
		/// literal "$" and doubles do not. Only non-nullable int is totalled among whole numbers.
		/// </summary>
		public static void ShowBandTotals(UltraGridBand band)
		{
			//first wipe out all summaries for this band before redoing the totals
			//this makes it more flexible and by default it will show the totals of
			//the bands visible columns that have a numeric datatype
			//you'll need to then add summaries manually for text in a band
			band.Summaries.Clear();

			foreach (UltraGridColumn col in band.Columns)
			{
				if (!col.Hidden)
				{
					if (col.DataType == typeof(decimal) ||
						col.DataType == typeof(Double) ||
						col.DataType == typeof(double?) ||
						col.DataType == typeof(decimal?)
						)
					{
						SummarySettings sum = band.Summaries.Add(SummaryType.Sum, col);
						sum.Key = col.Key;
						sum.SummaryPosition = SummaryPosition.Right;
						if(col.DataType == typeof(decimal) || col.DataType == typeof(decimal?))
						{
							sum.DisplayFormat = "{0:$#,##0.00}";
						}
						else
						{
							sum.DisplayFormat = "{0:#,##0.00}";
						}                        
						sum.Appearance.TextHAlign = HAlign.Right;
						col.CellAppearance.TextHAlign = HAlign.Right;
					}
					else if(col.DataType == typeof(int))
					{
						SummarySettings sum = band.Summaries.Add(SummaryType.Sum, col);
						sum.Key = col.Key;
						sum.SummaryPosition = SummaryPosition.Right;
						sum.DisplayFormat = "{0}";
						sum.Appearance.TextHAlign = HAlign.Right;
						col.CellAppearance.TextHAlign = HAlign.Right;
					}
				}
			}
			band.SummaryFooterCaption = string.Format("Total Records {0}", band.Layout.Rows.Count);
		}

		/// <summary>
		/// Columns that already have a summary under their name keep it unchanged, including its
		/// old format; the footer caption is set in every case.
		/// </summary>
		public static void AddBandSummaries(UltraGridBand band, string format, params string[] colNames)
		{
			foreach( string s in colNames )
			{
				AddBandSummary(band, s, format);
			}

			band.SummaryFooterCaption = string.Format("Total Records {0}", band.Layout.Rows.Count);
		}

		/// <summary>
		/// Looks up an existing summary by a key equal to the column name. A new one takes the
		/// column's current cell alignment, so align the column first if the total should match it.
		/// </summary>
		public static SummarySettings AddBandSummary(UltraGridBand band, string columnName, string format)
		{
			if( !band.Summaries.Exists(columnName) )
			{
				UltraGridColumn col = band.Columns[columnName];
				SummarySettings sum = band.Summaries.Add(SummaryType.Sum, col);
				sum.Key = col.Key;
				sum.SummaryPosition = SummaryPosition.Right;
				sum.DisplayFormat = format;
				sum.Appearance.TextHAlign = col.CellAppearance.TextHAlign;
				return sum;
			}
			return band.Summaries[columnName];
		}

		public static void CreateRelation(DataSet ds,
										  DataColumn parentColumn, DataColumn childColumn, string relationName)
		{
			// The relation is built before the old one with the same name is removed, then added;
			// removing first keeps Add from rejecting a duplicate name.
			DataRelation relation = new DataRelation(relationName, parentColumn, childColumn);
			if( ds.Relations.Contains(relationName) )
				ds.Relations.Remove(relationName);

			ds.Relations.Add(relation);
		}

		public static void CreateRelation(DataSet ds,
										  DataColumn[] parentColumns, DataColumn[] childColumns, string relationName)
		{
			DataRelation relation = new DataRelation(relationName, parentColumns, childColumns);
			if( ds.Relations.Contains(relationName) )
				ds.Relations.Remove(relationName);

			ds.Relations.Add(relation);
		}

		public static void RemoveBandSummary(UltraGridBand band, string columnName)
		{
			if( band.Summaries.Exists(columnName) )
				band.Summaries.Remove(band.Summaries[columnName]);
		}

		/// <summary>
		/// Builds a numeric editor with the given bounds and type, a blank prompt character and
		/// spin buttons always shown. The editor is not attached to the cell here; the caller
		/// assigns it.
		/// </summary>
		public static UltraNumericEditor SetCellNumericEditor(UltraGridCell cell, object min, object max, NumericType type)
		{
			UltraNumericEditor editor = new UltraNumericEditor();
			editor.MinValue = min;
			editor.MaxValue = max;
			editor.NumericType = type;
			editor.PromptChar = ' ';
			editor.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
			return editor;
		}

		/// <summary>
		/// Applies to every column, hidden ones included; each gets min and max set to its measured
		/// width from the visible rows, header counted.
		/// </summary>
		public static void SetColumnFixedWidths(this UltraGridBand band)
		{
			foreach( UltraGridColumn col in band.Columns )
				SetColumnFixedWidth(band, col.Key);
		}

		public static void SetColumnMinWidths(UltraGridBand band)
		{
			foreach( UltraGridColumn col in band.Columns )
				SetColumnMinWidth(band, col.Key, false);
		}

		/// <summary>
		/// Clears every value list of the whole layout, not just this band, so cells and columns of
		/// other bands lose theirs too.
		/// </summary>
		public static void ClearBandValueLists(UltraGridBand band)
		{
			band.Layout.ValueLists.Clear();
		}

		/// <summary>
		/// Builds a drop-down for one cell. The list key is the column name plus the row index,
		/// e.g. "Product3", and rows at the same index in different child collections share that
		/// key. Rows come from DataTable.Select with the given filter expression, and the list is
		/// emptied and refilled on every call.
		/// </summary>
		public static ValueList LoadRowValueList(
			UltraGridRow row, string columnName, DataTable dtSource,
			string valueMember, string displayMember, string filterExpression)
		{
			UltraGridCell cell = row.Cells[columnName];
			DataRow[] sourceRows = dtSource.Select(filterExpression);

			ValueList list;
			string valueListKey = string.Format("{0}{1}", columnName, row.Index);
			if (row.Band.Layout.ValueLists.Exists(valueListKey))
			{
				list = row.Band.Layout.ValueLists[valueListKey];
			}
			else
			{
				list = row.Band.Layout.ValueLists.Add(valueListKey);
			}
			list.DisplayStyle = ValueListDisplayStyle.DisplayTextAndDataValue;
			list.SortStyle = ValueListSortStyle.Ascending;
			cell.ValueList = list;
			cell.Style = ColumnStyle.DropDownValidate;
			list.ValueListItems.Clear();
			list.MaxDropDownItems = 50;
			foreach( DataRow sourceRow in sourceRows )
			{
				// Items keep the raw value as data and show the display member as text; a DBNull
				// display value becomes an empty string.
				list.ValueListItems.Add(sourceRow[valueMember], sourceRow[displayMember].ToString());
			}
			return list;
		}

		public static ValueList LoadColumnValueList(UltraGridBand band,
													string columnName,
													DataTable dtSource, string valueMember, string displayMember)
		{
			// Takes every row of the table and uses row index 0, so the list key becomes e.g.
			// "Product0".
			return LoadColumnValueList(band, columnName, dtSource.Select(), valueMember, displayMember, 0);
		}

		public static ValueList LoadColumnValueList(UltraGridBand band,
													string columnName,
													DataRow[] dataRows,
													string valueMember,
													string displayMember, int rowIndex)
		{
			UltraGridColumn col = band.Columns[columnName];
			col.Style = ColumnStyle.DropDownValidate;

			ValueList list;
			string valueListKey = string.Format("{0}{1}", columnName, rowIndex);
			// The layout list is used only when the column has no list yet. An existing list is
			// reused and refilled; the cast at the else branch throws if that list is not a
			// ValueList. Display and sort styles are set only when a list is first attached.
			if( col.ValueList == null )
			{
				if( band.Layout.ValueLists.Exists(valueListKey) )
				{
					list = band.Layout.ValueLists[valueListKey];
				}
				else
				{
					list = band.Layout.ValueLists.Add(valueListKey);
				}
				list.DisplayStyle = ValueListDisplayStyle.DisplayTextAndDataValue;
				list.SortStyle = ValueListSortStyle.Ascending;
				col.ValueList = list;
			}
			else
			{
				list = (ValueList) col.ValueList;
			}

			list.ValueListItems.Clear();
			list.MaxDropDownItems = 50;
			foreach( DataRow row in dataRows )
			{
				list.ValueListItems.Add(row[valueMember], row[displayMember].ToString());
			}

			return list;
		}

		public static ValueList LoadColumnValueList<T>(UltraGridBand band,
													   string columnName, IEnumerable<T> list,
													   Func<T, string> getValueMember, Func<T, string> getDisplayMember)
		{
			UltraGridColumn col = band.Columns[columnName];
			col.Style = ColumnStyle.DropDownValidate;

			ValueList valueList;
			// The key here is the bare column name, while the DataTable overloads append an index,
			// so the two create separate lists unless the column already has one.
			string valueListKey = columnName;

			if( col.ValueList == null )
			{
				if( band.Layout.ValueLists.Exists(valueListKey) )
				{
					valueList = band.Layout.ValueLists[valueListKey];
				}
				else
				{
					valueList = band.Layout.ValueLists.Add(valueListKey);
				}
				valueList.DisplayStyle = ValueListDisplayStyle.DisplayTextAndDataValue;
				valueList.SortStyle = ValueListSortStyle.Ascending;
				col.ValueList = valueList;
			}
			else
			{
				valueList = (ValueList) col.ValueList;
			}

			valueList.ValueListItems.Clear();
			valueList.MaxDropDownItems = 50;
			foreach( var item in list )
			{
				valueList.ValueListItems.Add(getValueMember(item), getDisplayMember(item));
			}

			return valueList;
		}

		/// <summary>
		/// NoEdit keeps the cell from entering edit mode, so its date drop-down cannot open; the
		/// column stays visible.
		/// </summary>
		public static void HideDateTimeDropdown(this UltraGridBand band, string column)
		{
			band.Columns[column].CellActivation = Activation.NoEdit;
		}

		public static void RemoveBandSummaries(this UltraGridLayout ultraGridLayout)
		{
			foreach( UltraGridBand band in ultraGridLayout.Bands )
				band.Summaries.Clear();
		}

		/// <summary>
		/// Matching is exact and case-sensitive, unlike KeepNamedColumnsInBand, so "name" does not
		/// select a column keyed "Name".
		/// </summary>
		public static void SetColumnFixedWidths(this UltraGridBand band,
												params string[] columns)
		{
			foreach( UltraGridColumn col in band.Columns )
			{
				if( columns.Contains(col.Key) )
					SetColumnFixedWidth(band, col.Key);
			}
		}

		/// <summary>
		/// Only the background takes the given alpha level; text, border and themed parts stay
		/// opaque, so the text stays readable over the tint.
		/// </summary>
		public static void SetCellHighlight(this UltraGridCell cell, Color color, short alpha)
		{
			cell.Appearance.BackColor = color;
			cell.Appearance.BackColorAlpha = Alpha.UseAlphaLevel;
			cell.Appearance.AlphaLevel = alpha;
			cell.Appearance.ForegroundAlpha = Alpha.Opaque;
			cell.Appearance.BorderAlpha = Alpha.Opaque;
			cell.Appearance.ThemedElementAlpha = Alpha.Opaque;
		}

		/// <summary>
		/// A missing cell key is skipped silently instead of throwing.
		/// </summary>
		public static void SetCellForeColor<T>(UltraGridRow row, string columnKey, CompareType compareType, T value,
											   Color colorIfTrue)
			where T : IComparable
		{
			if( row.Cells.Exists(columnKey) )
			{
				SetCellForeColor<T>(row.Cells[columnKey], compareType, value, colorIfTrue);
			}
		}

		public static void SetCellForeColor<T>(this UltraGridCell cell, CompareType compareType, T value, Color colorIfTrue)
			where T : IComparable
		{
			// value2 is default(T), which only Between reads as an upper bound.
			SetCellForeColor<T>(cell, compareType, value, default(T), colorIfTrue);
		}

		public static void SetCellForeColor<T>(UltraGridCell cell, UltraGridCell compareCell, CompareType compareType,
											   T value1, T value2, Color colorIfTrue)
			where T : IComparable
		{
			// The test depends on the colour target, not compareCell: a null or DBNull target is
			// never coloured.
			if (cell.Value == System.DBNull.Value || cell.Value == null)
			{
				return;
			}

			bool color = false;
			T compareValue = default(T);

			if (compareType != CompareType.NotNull)
			{
				// Unboxing needs the exact type, so T must match the cell's value type: T int on a
				// decimal cell throws InvalidCastException, and so does a DBNull in compareCell.
				// NotNull skips the cast so it can test DBNull.
				compareValue = (T)compareCell.Value;
			}

			switch( compareType )
			{
				case CompareType.Equal:
					if( compareValue.CompareTo(value1) == 0 )
						color = true;
					break;

				case CompareType.NotEqual:
					if( compareValue.CompareTo(value1) != 0 )
						color = true;

					break;

				case CompareType.GreaterThan:
					if( compareValue.CompareTo(value1) > 0 )
						color = true;

					break;

				case CompareType.GreaterThanOrEqual:
					if( compareValue.CompareTo(value1) >= 0 )
						color = true;

					break;

				case CompareType.LessThan:
					if( compareValue.CompareTo(value1) < 0 )
						color = true;

					break;

				case CompareType.LessThanOrEqual:
					if( compareValue.CompareTo(value1) <= 0 )
						color = true;

					break;

				case CompareType.Between:
					// Inclusive at both ends: with value1 10 and value2 20, a compared value of
					// 15, 10 or 20 colours the cell.
					if( compareValue.CompareTo(value1) >= 0 && compareValue.CompareTo(value2) <= 0 )
						color = true;

					break;

				case CompareType.NotNull:
					// A plain null value is not DBNull, so it also passes this test.
					if( compareCell.Value != System.DBNull.Value )
						color = true;

					break;

				// Nothing entered: the compared value is zero.
				case CompareType.Empty:
					if( compareValue.CompareTo(default(T)) == 0 )
						color = true;

					break;

				default:
					throw new NotSupportedException();
			}

			// A failed test leaves the fore colour as it was, so a cell coloured by an earlier
			// call keeps that colour.
			if( color )
			{
				cell.Appearance.ForeColor = colorIfTrue;
			}
		}

		public static void SetCellForeColor<T>(UltraGridCell cell, UltraGridCell compareCell, CompareType compareType, T value, Color colorIfTrue) where T : IComparable
		{
			SetCellForeColor<T>(cell, compareCell, compareType, value, default(T), colorIfTrue);
		}

		public static void SetCellForeColor<T>(UltraGridCell cell, CompareType compareType, T value1, T value2, Color colorIfTrue)
			where T : IComparable
		{
			// The cell is compared against its own value.
			SetCellForeColor<T>(cell, cell, compareType, value1, value2, colorIfTrue);
		}

		public static void SetColumnsNullable(UltraGridBand band, Infragistics.Win.UltraWinGrid.Nullable nullableValue)
		{
			foreach( UltraGridColumn col in band.Columns )
				col.Nullable = nullableValue;
		}

		/// <summary>
		/// The list is keyed by the bare column name, so all rows share one list per name in the
		/// layout. It is rebuilt only when reloadValueList is true or no list exists yet. The
		/// autocomplete settings apply to the whole column and are set only on a rebuild.
		/// </summary>
		public static void SetRowValueList(UltraGridRow row, string columnName, IEnumerable<string> values, bool reloadValueList)
		{
			var layout = row.Band.Layout;
			ValueList valueList = null;
			if( reloadValueList || !layout.ValueLists.Exists(columnName) )
			{
				if( layout.ValueLists.Exists(columnName) )
					layout.ValueLists.Remove(columnName);

				valueList = layout.ValueLists.Add(columnName);

				foreach( string value in values )
				{
					valueList.ValueListItems.Add(value);
				}
				row.Band.Columns[columnName].AutoCompleteMode = AutoCompleteMode.SuggestAppend;
				row.Band.Columns[columnName].AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
				valueList.MaxDropDownItems = 50;
				valueList.SortStyle = ValueListSortStyle.Ascending;
			}
			else
			{
				valueList = layout.ValueLists[columnName];
			}

			UltraGridCell cell = row.Cells[columnName];
			cell.ValueList = valueList;
			cell.Style = ColumnStyle.DropDownValidate;
		}

		/// <summary>
		/// Always rebuilds the list under the bare column name, the same key SetRowValueList and
		/// the generic LoadColumnValueList use, so it replaces whatever list those stored.
		/// </summary>
		public static void SetColumnValueList(this UltraGridBand band, string columnName, IEnumerable<string> values)
		{
			var layout = band.Layout;
			if (layout.ValueLists.Exists(columnName))
				layout.ValueLists.Remove(columnName);

			ValueList valueList = layout.ValueLists.Add(columnName);

			foreach (string value in values)
			{
				valueList.ValueListItems.Add(value);
			}
			valueList.MaxDropDownItems = 50;
			valueList.SortStyle = ValueListSortStyle.Ascending;

			band.Columns[columnName].ValueList = valueList;
			band.Columns[columnName].AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			band.Columns[columnName].AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
			band.Columns[columnName].Style = ColumnStyle.DropDownValidate;
		}

		public static void RemoveColumnIfExists(UltraGridBand band, string columnKey)
		{
			if( band.Columns.Exists(columnKey) )
				band.Columns.Remove(columnKey);
		}

		/// <summary>
		/// Looks up each column key in the string resources for the current thread culture; when a
		/// string is found it becomes the header caption, otherwise the caption stays as it was.
		/// </summary>
		public static void LocalizeColumnNames(Control parent, UltraGridLayout layout)
		{
			foreach( UltraGridBand band in layout.Bands )
			{
				foreach( UltraGridColumn col in band.Columns )
				{
					var resourceValue = Cytatra.VendSys.Resources.Strings.ResourceManager.GetString(col.Key, System.Threading.Thread.CurrentThread.CurrentCulture);
					if (resourceValue != null)
						RenameColumn(band, col.Key, resourceValue);
				}
			}
		}

		public static void SetCellBackColor<T>(UltraGridRow row, string columnKey, CompareType compareType, T value,
											   Color colorIfTrue)
			where T : IComparable
		{
			if( row.Cells.Exists(columnKey) )
			{
				SetCellBackColor<T>(row.Cells[columnKey], compareType, value, colorIfTrue);
			}
		}

		public static void SetCellBackColor<T>(UltraGridCell cell, CompareType compareType, T value, Color colorIfTrue)
			where T : IComparable
		{
			SetCellBackColor<T>(cell, compareType, value, default(T), colorIfTrue);
		}

		public static void SetCellBackColor<T>(UltraGridCell cell, CompareType compareType, T value1, T value2, Color colorIfTrue)
			where T : IComparable
		{
			SetCellBackColor<T>(cell, cell, compareType, value1, value2, colorIfTrue);
		}

		/// <summary>
		/// Same rules as SetCellForeColor, except that CompareType.Empty has no case here: it
		/// reaches the default branch and throws NotSupportedException.
		/// </summary>
		public static void SetCellBackColor<T>(UltraGridCell cell, UltraGridCell compareCell, CompareType compareType, T value1, T value2, Color colorIfTrue) where T : IComparable
		{
			if( cell.Value == System.DBNull.Value || cell.Value == null )
				return;

			bool color = false;
			T compareValue = default(T);

			if (compareType != CompareType.NotNull)
			{
				compareValue = (T)compareCell.Value;
			}

			switch (compareType)
			{
				case CompareType.Equal:
					if (compareValue.CompareTo(value1) == 0)
						color = true;
					break;

				case CompareType.NotEqual:
					if (compareValue.CompareTo(value1) != 0)
						color = true;

					break;

				case CompareType.GreaterThan:
					if (compareValue.CompareTo(value1) > 0)
						color = true;

					break;

				case CompareType.GreaterThanOrEqual:
					if (compareValue.CompareTo(value1) >= 0)
						color = true;

					break;

				case CompareType.LessThan:
					if (compareValue.CompareTo(value1) < 0)
						color = true;

					break;

				case CompareType.LessThanOrEqual:
					if (compareValue.CompareTo(value1) <= 0)
						color = true;

					break;

				case CompareType.Between:
					if (compareValue.CompareTo(value1) >= 0 && compareValue.CompareTo(value2) <= 0)
						color = true;

					break;

				case CompareType.NotNull:
					if (compareCell.Value != System.DBNull.Value)
						color = true;

					break;

				default:
					throw new NotSupportedException();
			}

			if( color )
				cell.Appearance.BackColor = colorIfTrue;
		}

		/// <summary>
		/// Turns on fixed headers for the whole layout, then fixes the listed headers that exist,
		/// so those columns stay in view during horizontal scrolling.
		/// </summary>
		public static void FixHeaders(UltraGridBand band, params string[] columns)
		{
			band.Layout.UseFixedHeaders = true;
			foreach( string col in columns )
			{
				if( band.Columns.Exists(col) )
					band.Columns[col].Header.Fixed = true;
			}
		}
	}
}
