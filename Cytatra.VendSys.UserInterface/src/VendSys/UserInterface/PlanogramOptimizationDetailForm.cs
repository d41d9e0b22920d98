/*
 * Loads one machine's planogram data from the web service into a DataSet and shows it in grids. It
 * then proposes lane swaps, by a greedy loop or by hand, that raise the machine's lowest
 * per-product life days, and saves the proposed lanes back as XML. The DataSet tables are best
 * products (0), group lanes (1) and machine lanes (2, looked up by the name MachineLane). The
 * productLifeDays dictionary caches par-over-ADS per product and must be rebuilt after every lane
 * change before sales, totals or the next swap are read. The Load handler must run LoadData before
 * any other method, because every table property reads through the ds field, which is null until
 * then.
 */
namespace Cytatra.VendSys.UserInterface
{
	using Cytatra.VendSys.Core;
	using Cytatra.VendSys.WebServiceProxy;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for PlanogramOptimizationDetailForm.
	/// </summary>
	public class PlanogramOptimizationDetailForm : BaseBlankForm
	{
		/// <summary>
		/// Registry subkey, under HKEY_CURRENT_USER, that holds the option check boxes and the
		/// max-lanes count between sessions.
		/// </summary>
		private const string REGISTRY_KEYNAME = "PlanogramOptimization";
		/// <summary>
		/// Upper bound on swaps in one DoOptimize run, so the loop ends even if life days never
		/// reach the target.
		/// </summary>
		private const int MAX_ITERATIONS = 100;
		/// <summary>
		/// Replaced wholesale by every LoadData call, so the table properties below always read the
		/// latest service result.
		/// </summary>
		private DataSet ds;
		/// <summary>
		/// Snapshot copy taken in LoadData before any swap; UndoProposedChanges and
		/// ResetMachineLanes restore lanes from it.
		/// </summary>
		private DataTable originalMachineLanesTable;
		private DataTable OriginalMachineLanesTable
		{
			get { return originalMachineLanesTable; }
			set { originalMachineLanesTable = value; }
		}
		/// <summary>
		/// The getter finds the table by name; the setter swaps a new table into ds under that name
		/// and rebinds the planogram grid to it.
		/// </summary>
		private DataTable MachineLanesTable
		{
			get { return ds.Tables["MachineLane"]; }
			set
			{
				// The old table is removed first because a DataSet rejects a second table with the
				// same name.
				if (ds.Tables.Contains("MachineLane"))
				{
					ds.Tables.Remove("MachineLane");
				}
				// ResetMachineLanes passes a fresh Copy, which belongs to no DataSet, so Add
				// accepts it.
				ds.Tables.Add(value);
				gridPlanogram.DataSource = value;
			}
		}
		private DataTable GroupLanesTable
		{
			// Found by position, so it relies on the service returning group lanes as the second
			// table.
			get { return ds.Tables[1]; }
		}
		private DataTable BestProductsTable
		{
			// Found by position: the first table the service returns.
			get { return ds.Tables[0]; }
		}
		/// <summary>
		/// These hold the tables as LoadData received them; the MachineLanesTable setter does not
		/// update dtMachineLane.
		/// </summary>
		private DataTable dtBestProducts;
		private DataTable dtGroupLanes;
		private DataTable dtMachineLane;
		private DataRow drMachine;
		/// <summary>
		/// The Product cell the user pressed on to start a drag; InitializeRow reads it to shade
		/// valid drop targets, and it is cleared on drop, on an empty selection and on reset.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridCell draggingCell;
		private int assetId;
		private DateTime fromDate;
		private DateTime toDate;
		/// <summary>
		/// The before figures shown by DisplayOptimizationResults, captured before any swap in
		/// LoadData, DoOptimize and ResetMachineLanes.
		/// </summary>
		private decimal startingLifeDays;
		private decimal startingSales;
		/// <summary>
		/// Nullable because the machine row may hold DBNull; a null value shows as N/A and stops
		/// SetTargetLifeDays from changing the target.
		/// </summary>
		private decimal? avgCashPerService;
		private int? avgServiceDays;
		private decimal? targetCashPerService;
		//use boolean flag to track when registry settings are being loaded to avoid setting values
		private bool loadingRegistrySettings;

		#region Constructors

		public PlanogramOptimizationDetailForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Copies the summary fields from the machine row into the header controls; the planogram
		/// itself is fetched later by the Load handler. The direct casts require Id and
		/// AvgServiceDays to be boxed ints and AvgCashPerService and Target to be boxed decimals.
		/// </summary>
		public PlanogramOptimizationDetailForm(DataRow drMachine, DateTime fromDate, DateTime toDate)
			: this()
		{
			this.drMachine = drMachine;
			assetId = (int)drMachine["Id"];
			this.fromDate = fromDate;
			this.toDate = toDate;
			txtAsset.Text = drMachine["Asset #"].ToString();
			txtCategory.Text = drMachine["Category"].ToString();
			txtModel.Text = drMachine["Model"].ToString();
			txtRoute.Text = drMachine["Route"].ToString();
			txtAccountNumber.Text = drMachine["Account #"].ToString();
			txtAccount.Text = drMachine["Account"].ToString();
			// IsNull is checked first because casting DBNull to a nullable type throws.
			avgCashPerService = drMachine.IsNull("AvgCashPerService") ? null : (decimal?)drMachine["AvgCashPerService"];
			avgServiceDays = drMachine.IsNull("AvgServiceDays") ? null : (int?)drMachine["AvgServiceDays"];
			targetCashPerService = drMachine.IsNull("Target") ? null : (decimal?)drMachine["Target"];

			if (avgCashPerService.HasValue)
			{
				// The dollar sign in the format is a literal, so 12.5 shows as $12.50.
				lblAvgSalesPerService.Text = avgCashPerService.Value.ToString("$0.00");
			}
			else
			{
				lblAvgSalesPerService.Text = "N/A";
			}
			if (avgServiceDays.HasValue)
			{
				lblAvgServiceDays.Text = avgServiceDays.Value.ToString();
			}
			else
			{
				lblAvgServiceDays.Text = "N/A";
			}
			if (targetCashPerService.HasValue)
			{
				lblTargetSalesPerService.Text = targetCashPerService.Value.ToString("$0.00");
			}
			else
			{
				lblTargetSalesPerService.Text = "N/A";
			}
		}

		#endregion Constructors

		#region Events

		/// <summary>
		/// Applies saved options, then loads data, so the category check boxes already hold their
		/// saved values when LoadData passes them to the service.
		/// </summary>
		private void PlanogramOptimizationDetailForm_Load(object sender, EventArgs e)
		{
			//set the boolean flag to indicate that we are loading the values from the registry and as such particular event
			//handlers should not take any action
			loadingRegistrySettings = true;
			// The last argument is the default value passed when the value is read; all four flags
			// pass true.
			chkOnlySwapProductsInSameGroup.Checked = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", REGISTRY_KEYNAME, "OnlySwapProductsInSameGroup", true);
			chkOnlyAccountCategoryProducts.Checked = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", REGISTRY_KEYNAME, "OnlyAccountCategoryProducts", true);
			chkOnlyModelCategoryProducts.Checked = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", REGISTRY_KEYNAME, "OnlyModelCategoryProducts", true);
			chkMaxLanesOfSameProduct.Checked = RegHelper.GetCreateBoolean("HKEY_CURRENT_USER", REGISTRY_KEYNAME, "UseMaxLanesOfSameProduct", true);
			// Default of 2, matching the editor's minimum value of 2.
			numMaxLanesOfSameProduct.Value = RegHelper.GetCreateInt("HKEY_CURRENT_USER", REGISTRY_KEYNAME, "MaxLanesOfSameProduct", 2);
			// Cleared before LoadData, so later user changes are written back to the registry.
			loadingRegistrySettings = false;
			LoadData();
		}

		private void btnRecalcProposed_Click(object sender, EventArgs e)
		{
			Recalculate();
		}

		private void btnCopyToAsset_Click(object sender, EventArgs e)
		{
			CopyToProposed();
		}

		private void btnCopyToCurrent_Click(object sender, EventArgs e)
		{
			CopyToCurrent();
		}

		private void btnDisplayAsset_Click(object sender, EventArgs e)
		{
			DisplayAsset();
		}

		/// <summary>
		/// LoadData refetches from the service and takes a new original snapshot; ResetMachineLanes
		/// then copies that snapshot into ds and recomputes the totals.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			LoadData();
			ResetMachineLanes();
		}

		/// <summary>
		/// ColHeaderLines of 2 gives room for wrapped header text; only the five named columns stay
		/// visible.
		/// </summary>
		private void gridProducts_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].ColHeaderLines = 2;
			GridHelper.KeepNamedColumns(gridProducts, "Group", "Product", "In Machine", "Lanes", "ADS");
			GridHelper.FormatGridColumns(gridProducts);
			GridHelper.SetFixedWidthColumns(e.Layout.Bands[0], "Lanes", "ADS");
			GridHelper.AutoSizeGrid(gridProducts, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
		}

		/// <summary>
		/// Wired to both gridGroupLanes and gridGroupLanes2, which share dtGroupLanes, so it works
		/// on e.Layout.Grid rather than on a named field.
		/// </summary>
		private void gridGroupLanes_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];
			Infragistics.Win.UltraWinGrid.UltraGrid dataGrid = (Infragistics.Win.UltraWinGrid.UltraGrid)e.Layout.Grid;
			band.ColHeaderLines = 2;
			GridHelper.KeepNamedColumns(dataGrid, "Group", "Lanes", "MinLanes");
			// The embedded newline splits the header over the two header lines set above.
			GridHelper.RenameColumn(band, "Lanes", "Current\nLanes");
			GridHelper.RenameColumn(band, "MinLanes", "Min\nLanes");
			GridHelper.SetFixedWidthColumns(band, "Lanes", "MinLanes");
			GridHelper.FormatGridColumns(dataGrid);
			GridHelper.AutoSizeGrid(dataGrid, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
			// Shows column totals for the band.
			GridHelper.ShowBandTotals(band);
		}

		/// <summary>
		/// The layout work is in a separate method so DoProductSwap can apply it again after each
		/// swap.
		/// </summary>
		private void gridPlanogram_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];
			band.ColHeaderLines = 2;
			InitializeGridPlanogram(band);
		}

		private void InitializeGridPlanogram(Infragistics.Win.UltraWinGrid.UltraGridBand band)
		{
			// ProposedProductId stays visible because it is the editable dropdown; columns such as
			// LaneIndex, ProductId and ProductGroupId are hidden but still read by the code.
			GridHelper.KeepNamedColumns(gridPlanogram, "Lane", "Lock", "Product", "ProposedProductId", "Price", "Max", "Par", "ADS", "LifeDays", "Sales");
			GridHelper.FormatGridColumns(gridPlanogram);
			GridHelper.RenameColumn(band, "LifeDays", "Life\nDays");
			GridHelper.RenameColumn(band, "ProposedProductId", "Proposed Product");
			// Header left-aligned to sit over the dropdown text.
			band.Columns["ProposedProductId"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
			GridHelper.SetFixedWidthColumns(band, "Lane", "Lock", "Price", "Max", "Par", "ADS", "LifeDays", "Sales");
			GridHelper.AutoSizeGrid(gridPlanogram, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
		}

		/// <summary>
		/// The best-products grid is read only.
		/// </summary>
		private void gridProducts_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
		{
			//don't allow this grid to be edited
			e.Cancel = true;
		}

		/// <summary>
		/// MinLanes edits go straight into GroupLanesTable, which CanSwapProductGroup reads on the
		/// next optimization run.
		/// </summary>
		private void gridGroupLanes_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
		{
			//only allow the "Manual min lanes" column to be edited
			if (e.Cell.Column.Key != "MinLanes")
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Lock is read by GetSlowestSellingLane to keep a lane out of automatic swaps; the
		/// dropdown drives a manual swap through AfterCellUpdate.
		/// </summary>
		private void gridPlanogram_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
		{
			//only allow the "Lock" and "Product" columns to be editted
			if (e.Cell.Column.Key != "Lock" && e.Cell.Column.Key != "ProposedProductId")
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Runs for every row on binding and on each FireInitializeRow refresh. GoodProduct and
		/// BadProduct must hold booleans; if both are true, green wins.
		/// </summary>
		private void gridPlanogram_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			//set the color of the row based upon whether the product is a good or bad
			if ((bool)e.Row.Cells["GoodProduct"].Value)
			{
				//Want this product
				e.Row.Appearance.ForeColor = System.Drawing.Color.Green;
			}
			else if ((bool)e.Row.Cells["BadProduct"].Value)
			{
				//Don't want this product
				e.Row.Appearance.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				e.Row.Appearance.ForeColor = System.Drawing.Color.Black;
			}
			//highlight proposed product cell
			if (draggingCell != null)
			{
				// fromCell is this row's dropdown cell, the drop target being shaded.
				Infragistics.Win.UltraWinGrid.UltraGridCell fromCell = e.Row.Cells["ProposedProductId"];
				DataRowView rowView = draggingCell.Row.ListObject as DataRowView;
				if (rowView != null)
				{
					// A lane is a valid target when it shares the dragged row's group, or when the
					// same-group restriction is off.
					if (rowView.Row.Field<int>("ProductGroupId") == (int)e.Row.Cells["ProductGroupId"].Value
						|| chkOnlySwapProductsInSameGroup.Checked == false)
					{
						//dragging cells is from the same group
						fromCell.Appearance.BackColor = Color.Green;
						// Transparent back colour with a 50 alpha level shades the cell green
						// without hiding its text.
						fromCell.Appearance.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
						fromCell.Appearance.AlphaLevel = 50;
						fromCell.Appearance.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
						fromCell.Appearance.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
						fromCell.Appearance.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
					}
					else
					{
						// Resets non-matching cells so shading from an earlier drag does not
						// linger.
						fromCell.Appearance.BackColor = Color.White;
					}
				}

			}
		}

		/// <summary>
		/// Any committed cell edit reaches here, including Lock. With UpdateMode OnUpdate the grid
		/// holds edits, so UpdateData and EndCurrentEdit push the value into the DataRow before it
		/// is read.
		/// </summary>
		private void gridPlanogram_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			DataRowView rowView = e.Cell.Row.ListObject as DataRowView;
			DataRow row = rowView.Row;
			//End editing on the cell
			gridPlanogram.UpdateData();
			this.BindingContext[MachineLanesTable].EndCurrentEdit();

			// A lane that already has a proposed product is swapped again to that product, which
			// also recomputes life days and sales.
			if (!row.IsNull("ProposedProductId"))
			{
				DoProductSwap(row.Field<int>("LaneIndex"), row.Field<int>("ProposedProductId"));
				DisplayOptimizationResults();
			}
		}

		private void gridPlanogram_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Leaving edit mode as soon as the dropdown closes commits the chosen product at once,
			// so AfterCellUpdate runs the swap without the user leaving the cell.
			gridPlanogram.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
		}

		/// <summary>
		/// Moves the dragged lane's current product into the lane under the drop point. The screen
		/// coordinates of the drag event are converted to grid client coordinates to find the
		/// target row.
		/// </summary>
		private void gridPlanogram_DragDrop(object sender, DragEventArgs e)
		{
			//get the cell being dragged over
			draggingCell = null;
			Infragistics.Win.UltraWinGrid.UltraGridRow targetRow = gridPlanogram.DisplayLayout.UIElement.ElementFromPoint(this.gridPlanogram.PointToClient(new Point(e.X, e.Y))).GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow), true) as Infragistics.Win.UltraWinGrid.UltraGridRow;
			if (targetRow != null)
			{
				DataRowView targetRowView = (DataRowView)targetRow.ListObject;
				Infragistics.Win.UltraWinGrid.UltraGridCell sourceCell = e.Data.GetData(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell)) as Infragistics.Win.UltraWinGrid.UltraGridCell;
				if (sourceCell != null)
				{
					// Dropping a lane onto itself does nothing when that lane has no proposal yet.
					if (!(sourceCell.Row == targetRow && targetRowView.Row.IsNull("ProposedProductId")))
					{
						// get the target lane product and lane info
						DataRowView sourceRowView = (DataRowView)sourceCell.Row.ListObject;
						// The product taken is the source lane's current ProductId, which after a
						// swap is the proposed product.
						int swapProductId = sourceRowView.Row.Field<int>("ProductId");
						string swapProduct = sourceRowView.Row.Field<string>("Product");
						int targetLaneIndex = targetRowView.Row.Field<int>("LaneIndex");
						string targetLaneDescription = targetRowView.Row.Field<string>("Lane");

						// Each lane's dropdown holds only the products
						// LoadProposedProductGridValueLists allowed for it, so membership here
						// enforces the same-group rule.
						Infragistics.Win.ValueList valueList = targetRow.Cells["ProposedProductId"].ValueList as Infragistics.Win.ValueList;
						if (valueList.FindByDataValue(swapProductId) != null)
						{
							DoProductSwap(targetLaneIndex, swapProductId);
							DisplayOptimizationResults();
						}
						else
						{
							//show message to user to uncheck 'Only swap products in same group' to allow the swap
							MessageBox.Show(this,
							string.Format("{0} cannot be placed in lane {1}.  Please uncheck 'Only swap products in the same group' to allow the swap.", swapProduct, targetLaneDescription),
							"Product not allowed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
				}
			}
		}

		private void gridPlanogram_DragOver(object sender, DragEventArgs e)
		{
			// Move is always allowed while over the grid; the drop handler decides whether the
			// swap is valid.
			e.Effect = DragDropEffects.Move;
			Infragistics.Win.UltraWinGrid.UltraGrid gridPlanogram = sender as Infragistics.Win.UltraWinGrid.UltraGrid;
			Point clientPoint = gridPlanogram.PointToClient(new Point(e.X, e.Y));
			// Within 20 pixels of the top or bottom edge the grid scrolls one line per DragOver
			// event, so lanes off screen can be reached. The local gridPlanogram shadows the field
			// but refers to the same grid that raised the event.
			if (clientPoint.Y < 20)
			{
				//near top of grid - scroll up
				this.gridPlanogram.ActiveRowScrollRegion.Scroll(Infragistics.Win.UltraWinGrid.RowScrollAction.LineUp);
			}
			else if (clientPoint.Y > gridPlanogram.Height - 20)
			{
				//near bottom of grid - scroll down
				this.gridPlanogram.ActiveRowScrollRegion.Scroll(Infragistics.Win.UltraWinGrid.RowScrollAction.LineDown);
			}
		}

		/// <summary>
		/// Only a press on a Product cell starts a drag. The rows are refreshed first so
		/// InitializeRow shades the valid targets before DoDragDrop, which returns only when the
		/// drag ends.
		/// </summary>
		private void gridPlanogram_MouseDown(object sender, MouseEventArgs e)
		{
			Infragistics.Win.UIElement clickedElement = this.gridPlanogram.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
			Infragistics.Win.UltraWinGrid.UltraGridCell cell = clickedElement.SelectableItem as Infragistics.Win.UltraWinGrid.UltraGridCell;
			if (cell != null)
			{
				if (cell.Column.Key == "Product")
				{
					draggingCell = cell;
					// because grid colors the cells on initialize row all initialize row events need to be fired
					gridPlanogram.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
					gridPlanogram.DoDragDrop(cell, DragDropEffects.Move);
				}
			}
		}

		/// <summary>
		/// An empty selection means the drag has ended, so the highlight source is dropped.
		/// </summary>
		private void gridPlanogram_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			//If nothing was selected, we know we are no longer in a drag mode.
			if (gridPlanogram.Selected.Rows.Count == 0)
				draggingCell = null;
		}

		/// <summary>
		/// The dropdown filters depend on this flag, so the value lists are rebuilt and the rows
		/// repainted to update the drag shading.
		/// </summary>
		private void chkOnlySwapProductsInSameGroup_CheckedChanged(object sender, EventArgs e)
		{
			//write the value of the setting to the registry, but only when the setting is being changed not as part of loading
			if (loadingRegistrySettings == false)
			{
				RegHelper.SetBoolean("HKEY_CURRENT_USER", REGISTRY_KEYNAME, "OnlySwapProductsInSameGroup", chkOnlySwapProductsInSameGroup.Checked);
				// refresh rows to fire initalize row event
				LoadProposedProductGridValueLists(dtBestProducts);
				gridPlanogram.Rows.Refresh(Infragistics.Win.UltraWinGrid.RefreshRow.FireInitializeRow);
			}
		}

		/// <summary>
		/// The count editor is enabled only while the max-lanes rule is on.
		/// </summary>
		private void chkMaxLanesOfSameProduct_CheckedChanged(object sender, EventArgs e)
		{
			//write the value of the setting to the registry, but only when the setting is being changed not as part of loading
			if (loadingRegistrySettings == false)
			{
				RegHelper.SetBoolean("HKEY_CURRENT_USER", REGISTRY_KEYNAME, "UseMaxLanesOfSameProduct", chkMaxLanesOfSameProduct.Checked);
				numMaxLanesOfSameProduct.Enabled = chkMaxLanesOfSameProduct.Checked;
			}
		}

		/// <summary>
		/// Saved only; LoadData passes this flag to the service, so it takes effect on the next
		/// Reset.
		/// </summary>
		private void chkOnlyAccountCategoryProducts_CheckedChanged(object sender, EventArgs e)
		{
			//write the value of the setting to the registry, but only when the setting is being changed not as part of loading
			if (loadingRegistrySettings == false)
			{
				RegHelper.SetBoolean("HKEY_CURRENT_USER", REGISTRY_KEYNAME, "OnlyAccountCategoryProducts", chkOnlyAccountCategoryProducts.Checked);
			}
		}

		/// <summary>
		/// Saved only; like the account flag, it changes the fetched products only on the next
		/// LoadData.
		/// </summary>
		private void chkOnlyModelCategoryProducts_CheckedChanged(object sender, EventArgs e)
		{
			//write the value of the setting to the registry, but only when the setting is being changed not as part of loading
			if (loadingRegistrySettings == false)
			{
				RegHelper.SetBoolean("HKEY_CURRENT_USER", REGISTRY_KEYNAME, "OnlyModelCategoryProducts", chkOnlyModelCategoryProducts.Checked);
			}
		}

		/// <summary>
		/// Stored as a DWORD; the editor mask limits it to two digits.
		/// </summary>
		private void numMaxLanesOfSameProduct_ValueChanged(object sender, EventArgs e)
		{
			//write the value of the setting to the registry, but only when the setting is being changed not as part of loading
			if (loadingRegistrySettings == false)
			{
				RegHelper.SetDWORD("HKEY_CURRENT_USER", REGISTRY_KEYNAME, "MaxLanesOfSameProduct", (int)numMaxLanesOfSameProduct.Value);
			}
		}

		#endregion Events

		#region Methods

		/// <summary>
		/// Product id to life days, which is the total par of the product's lanes divided by its
		/// ADS. The value is null when ADS is null or zero. Keys are exactly the products present
		/// in machine lanes after a recalculation.
		/// </summary>
		private Dictionary<int, decimal?> productLifeDays = new Dictionary<int, decimal?>();
		/// <summary>
		/// Fetches the optimization data for the machine and rebuilds all state. Grids are bound
		/// before the value lists are built, because the lists are attached per grid row. The
		/// snapshot is taken before any calculation, and life days are rebuilt before the starting
		/// figures and the target are read.
		/// </summary>
		private void LoadData()
		{
			ClientProxy.Instance.PerformOperation(delegate
			{
				int machineId = (int)drMachine["Id"];
				// The two category flags and the date range set which best products the service
				// returns.
				ds = ClientProxy.Instance.GetPlanogramOptimizationDetail(machineId, chkOnlyAccountCategoryProducts.Checked, chkOnlyModelCategoryProducts.Checked, this.fromDate, this.toDate);
				dtBestProducts = ds.Tables[0];
				dtGroupLanes = ds.Tables[1];
				dtMachineLane = ds.Tables[2];

				#region Load Grids

				gridProducts.DataSource = dtBestProducts;
				gridGroupLanes.DataSource = dtGroupLanes;
				gridGroupLanes2.DataSource = dtGroupLanes;
				gridPlanogram.DataSource = dtMachineLane;

				#endregion Load Grids

				// Must follow the planogram binding, because it walks the grid's rows.
				LoadProposedProductGridValueLists(dtBestProducts);

				//remember the machine lanes previously read from the database so that the machine can be reset to it's
				//original state if needed
				originalMachineLanesTable = dtMachineLane.Copy();

				RecalculateProductLifeDays();
				startingLifeDays = GetCurrentLifeDays();
				startingSales = GetMachineSales();
				SetTargetLifeDays();

				//display the before and after stats in the controls
				DisplayOptimizationResults();
				// Only reached when everything above succeeded, so Export stays disabled after a
				// failed load.
				btnExport.Enabled = true;
			}, this.Cursor, "Error loading machine details");
		}

		/// <summary>
		/// Gives every planogram row its own dropdown of allowed best products. With the same-group
		/// flag on, each row's list is filtered by its group, for example ProductGroupId = 7;
		/// otherwise an empty filter is passed.
		/// </summary>
		private void LoadProposedProductGridValueLists(DataTable dtBestProducts)
		{
			// filter the proposed product dropdown lists to the products permitted for each lane
			Infragistics.Win.UltraWinGrid.UltraGridBand band = this.gridPlanogram.DisplayLayout.Bands[0];
			#region Load Best Products Into Machine Products Grid Based On Product Group

			// clear all value lists in band
			GridHelper.ClearBandValueLists(band);

			// loop through grid rows
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow in this.gridPlanogram.Rows)
			{
				// pick up row's product group
				object productGroupId = gridRow.Cells["ProductGroupId"].Value;

				// If we only want swaps within the same product group, set the groupe id as the filter
				string filterCriteria = string.Empty;
				if (chkOnlySwapProductsInSameGroup.Checked)
				{
					filterCriteria = string.Format("ProductGroupId = {0}", productGroupId);
				}

				// load the bes seller list into the grid based  on the filter
				GridHelper.LoadRowValueList(gridRow, "ProposedProductId", dtBestProducts, "ProductId", "Product", filterCriteria);
			}
			// set filter list to be 'strict' - only pre set values will be accepted
			band.Columns["ProposedProductId"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			#endregion Load Best Products Into Machine Products Grid Based On Product Group
		}

		/// <summary>
		/// Scales current life days by target over average cash per service and clamps the result
		/// to 2..28. Example: 10 days, target 60, average 40 gives 15; with target 160 it gives 40,
		/// clamped to 28. Convert.ToInt32 rounds halves to even, so 14.5 gives 14.
		/// </summary>
		private void SetTargetLifeDays()
		{
			decimal currentLifeDays = GetCurrentLifeDays();

			//Use the desired output service frequency (avg cash per service / target) to determine what should be the life days value
			if (targetCashPerService.HasValue && avgCashPerService.HasValue && avgCashPerService.Value > 0)
			{
				decimal applicableLifeDays = Math.Max(2, Math.Min(28, currentLifeDays * (targetCashPerService.Value / avgCashPerService.Value)));
				numTargetLifeDays.Value = Convert.ToInt32(applicableLifeDays);
			}
		}

		/// <summary>
		/// Greedy loop: each pass takes the best-product with the lowest life days and moves it
		/// into the unlocked, unproposed lane with the highest life days. It repeats until the
		/// machine minimum reaches the target, MAX_ITERATIONS passes are done, or no valid swap is
		/// left. With false it first restores the loaded planogram.
		/// </summary>
		private void DoOptimize(bool firstOptimize)
		{
			int targetLifeDays = (int)numTargetLifeDays.Value;

			int iterationCount = 0;

			// empty the log
			ClearLog();

			// log
			Log("Start optimization");

			//End editing on the cell
			gridPlanogram.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
			gridPlanogram.UpdateData();
			this.BindingContext[dtMachineLane].EndCurrentEdit();

			if (!firstOptimize)
			{
				// Restores products and ADS from the snapshot but keeps Lock, so each run starts
				// from the loaded planogram with the user's locks.
				UndoProposedChanges();
			}

			// Life days must be rebuilt after the undo before the starting figures are read.
			RecalculateProductLifeDays();
			startingLifeDays = GetCurrentLifeDays();
			startingSales = GetMachineSales();

			lblBeforeDaysToEmpty.Text = startingLifeDays.ToString("0.0");

			try
			{
				//Repeat search until all products have the necessary life days or until we've iterated too many times
				while (GetCurrentLifeDays() < targetLifeDays && iterationCount < MAX_ITERATIONS)
				{
					decimal minLifeDays;

					decimal currentLifeDays = GetCurrentLifeDays();
					Log(string.Format("Current life days {0:0.00}", currentLifeDays));

					//1. Get the highest selling product that is not already in the machine
					int? productIdToSwapWith = GetFastestSellingProduct(out minLifeDays);
					if (!productIdToSwapWith.HasValue)
					{
						//nothing found, so exit
						break;
					}
					// The product always comes from a lane, either as a productLifeDays key or
					// through the first-row fallback, so this Select finds a row; its group drives
					// the lane filter.
					int productGroupId = (int)MachineLanesTable.Select(string.Format("ProductId = {0}", productIdToSwapWith))[0]["ProductGroupId"];
					bool onlyWithSameProductGroup;

					// Only the out value is used: true when the incoming product's group sits
					// exactly at its minimum lanes, which forces a same-group swap.
					CanSwapProductGroup(productGroupId, out onlyWithSameProductGroup);
					if (chkOnlySwapProductsInSameGroup.Checked)
					{
						//only swap with products from the same group as the best seller product we are trying to bring in
						onlyWithSameProductGroup = true;
					}

					//check if product can be added to machine
					int? swapInProductId = null;
					// A product blocked here leaves swapInProductId null, and the check below then
					// ends the whole run.
					if (CanProductBeAddedToMachine(productIdToSwapWith.Value))
					{
						swapInProductId = productIdToSwapWith.Value;
					}

					//2. Select the slowest selling lane to swap it out for, but only a lane that will improve life days
					int? slowestSellingLaneIndex = GetSlowestSellingLane(onlyWithSameProductGroup, productGroupId, productIdToSwapWith.Value, minLifeDays);
					if (slowestSellingLaneIndex.HasValue && swapInProductId.HasValue)
					{
						// The swap updates productLifeDays, so the next GetCurrentLifeDays
						// reflects it.
						DoProductSwap(slowestSellingLaneIndex.Value, swapInProductId.Value);
					}
					else
					{
						Log("No more product swaps will increase life days, ending cycle");

						//end the cycle (all changes have been completed)
						break;
					}
					iterationCount++;
				}

				//Display the overall life days and sales before and after optimization
				DisplayOptimizationResults();

				Log(string.Format("Ending life days {0:0.00}", GetCurrentLifeDays()));

				Log("Optimization complete");
			}
			catch (Exception ex)
			{
				// A missing lane or a bad cast inside the loop ends the run with an error dialog;
				// swaps made before it stay applied.
				ErrorHandler.Display(new ApplicationException("An error occured during planogram optimization", ex));
			}
		}

		/// <summary>
		/// Before shows the stored starting figures; after is recomputed from the current lanes.
		/// </summary>
		private void DisplayOptimizationResults()
		{
			decimal endingLifeDays = GetCurrentLifeDays();
			lblBeforeDaysToEmpty.Text = startingLifeDays.ToString("0.0");
			lblAfterDaysToEmpty.Text = endingLifeDays.ToString("0.0");

			decimal endingSales = GetMachineSales();
			lblBeforeSales.Text = string.Format("{0:C}", startingSales);
			lblAfterSales.Text = string.Format("{0:C}", endingSales);
		}

		/// <summary>
		/// Sums the lane Sales values filled in by UpdateMachineLaneSales, skipping null.
		/// </summary>
		private decimal GetMachineSales()
		{
			decimal revenue = 0.00M; //set initial value to zero
			foreach (DataRow row in MachineLanesTable.Rows)
			{
				if (!row.IsNull("Sales"))
					revenue += (decimal)row["Sales"];
			}
			return revenue;
		}

		/// <summary>
		/// Copies product, price, group and ADS back from the snapshot and clears both proposal
		/// columns. Lanes are matched by LaneIndex through Rows.Find, which needs LaneIndex to be
		/// the table's primary key.
		/// </summary>
		private void UndoProposedChanges()
		{
			Log("Undoing previous proposed changes");

			foreach (DataRow row in OriginalMachineLanesTable.Rows)
			{
				DataRow machineLaneRow = MachineLanesTable.Rows.Find((int)row["LaneIndex"]);
				if (machineLaneRow != null)
				{
					machineLaneRow["ProductId"] = row["ProductId"];
					machineLaneRow["Product"] = row["Product"];
					machineLaneRow["Price"] = row["Price"];
					machineLaneRow["ProductGroupId"] = row["ProductGroupId"];

					machineLaneRow["ProposedProductId"] = DBNull.Value;
					machineLaneRow["Proposed Product"] = DBNull.Value;
					machineLaneRow["ADS"] = row["ADS"];
				}
			}
			// Rebinding makes the grid repaint the restored values.
			gridPlanogram.DataSource = MachineLanesTable;
		}

		/// <summary>
		/// Returns the product with the lowest non-null life days among those also in
		/// BestProductsTable. Example: {A:3, B:1.5, C:null} gives B with minLifeDays 1.5. On ties
		/// the first key met wins because the comparison is strict.
		/// </summary>
		private int? GetFastestSellingProduct(out decimal minLifeDays)
		{
			minLifeDays = decimal.MaxValue;
			int? swapInProductId = null;

			foreach (int productId in productLifeDays.Keys)
			{
				decimal? lifeDays = productLifeDays[productId];
				if (lifeDays.HasValue && lifeDays < minLifeDays && BestProductsTable.Rows.Find(productId) != null)
				{
					minLifeDays = lifeDays.Value;
					swapInProductId = productId;
				}
			}

			// If nothing qualifies, the first lane's product is returned and minLifeDays stays at
			// decimal.MaxValue; null comes back only when there are no lanes.
			if (!swapInProductId.HasValue && MachineLanesTable.Rows.Count > 0)
				swapInProductId = (int)MachineLanesTable.Rows[0]["ProductId"];

			return swapInProductId;
		}

		/// <summary>
		/// Puts a product into a lane, marks the lane as proposed, sets the product's shared ADS,
		/// and refreshes the life days of the outgoing and incoming products. The product must
		/// exist in BestProductsTable, since its row is read without a check.
		/// </summary>
		private void DoProductSwap(int slowestSellingLaneIndex, int bestSellingProductId)
		{
			DataRow machineLaneRow = MachineLanesTable.Rows.Find(slowestSellingLaneIndex);
			if (machineLaneRow != null)
			{
				DataRow row = BestProductsTable.Rows.Find(bestSellingProductId);
				// refresh the ADS value and select the data same as query used to get the values
				DataRow[] rows = MachineLanesTable.Select(string.Format("ProductId = {0}", bestSellingProductId));
				decimal? newADS = null;
				foreach (var item in rows)
				{
					if (!item.IsNull("ADS"))
					{
						// only work out average if there are some rows
						if (!newADS.HasValue)
							newADS = 0;
						newADS += (decimal)item["ADS"];
					}
				}
				if (rows.Length != 0)
					newADS = newADS / ((decimal)rows.Length + 1); // count in one we are adding to get the column count

				int oldProductId = (int)machineLaneRow["ProductId"];
				string oldProduct = machineLaneRow["Product"].ToString();
				string newProduct = row["Product"].ToString();

				// Logged before the row changes, so the old product and ADS are still in the row.
				Log(string.Format("Swapped product {0} (ADS:{1:0.00}) for {2} (ADS:{3:0.00}) in lane {4}", oldProduct, machineLaneRow["ADS"], newProduct, row["ADS"], machineLaneRow["Lane"]));

				machineLaneRow["ProductId"] = bestSellingProductId;
				machineLaneRow["ProposedProductId"] = bestSellingProductId;
				machineLaneRow["Proposed Product"] = newProduct;
				machineLaneRow["ProductGroupId"] = row["ProductGroupId"];
				if (newADS.HasValue)
				{
					machineLaneRow["ADS"] = newADS; // the average of the old ads value taken out and new added together then divided by column count
					// Every lane of the product gets the same ADS, which
					// RecalculateProductLifeDays relies on when it reads only the first lane.
					UpdateADSValuesInLanes(bestSellingProductId, newADS);
				}
				else
				{
					machineLaneRow["ADS"] = row["ADS"]; // if they are all the same then the ad value is set to every value
					UpdateADSValuesInLanes(bestSellingProductId, (decimal)row["ADS"]);
				}
				// Reapplies column visibility and headers after the row change.
				InitializeGridPlanogram(gridPlanogram.DisplayLayout.Bands[0]);

				// Only the two affected products are recalculated; this also recomputes every
				// lane's sales.
				RecalculateProductLifeDays(oldProductId);
				RecalculateProductLifeDays(bestSellingProductId);
			}
			else
			{
				// Callers other than DoOptimize do not catch this.
				throw new ApplicationException(string.Format("The lane with index {0} does not exist in the machine planogram.", slowestSellingLaneIndex));
			}
		}

		/// <summary>
		/// Writes one ADS to every lane holding the product, including the lane just swapped.
		/// </summary>
		private void UpdateADSValuesInLanes(int productId, decimal? newADS)
		{
			foreach (var lane in MachineLanesTable.Select(string.Format("ProductId = {0}", productId)))
			{
				lane["ADS"] = newADS;
			}
		}

		/// <summary>
		/// Full rebuild: a null id clears the cache and recomputes every product.
		/// </summary>
		private void RecalculateProductLifeDays()
		{
			RecalculateProductLifeDays(null);
		}

		/// <summary>
		/// Life days = total par of the product's lanes divided by the ADS of its first lane.
		/// Example: lanes with par 10 and 8 and ADS 3 give 18 / 3 = 6. With an id, only that
		/// product is recomputed; its old entry is removed first, so a product no longer in any
		/// lane drops out of the cache.
		/// </summary>
		private void RecalculateProductLifeDays(int? newProductId)
		{
			string whereClause = "";
			if (newProductId.HasValue)
			{
				whereClause = string.Format("ProductId = {0}", newProductId.Value);
				productLifeDays.Remove(newProductId.Value);
			}
			else
			{
				productLifeDays.Clear();
			}

			Dictionary<int, int> productPar = new Dictionary<int, int>();

			//get the par total of the products
			foreach (DataRow row in MachineLanesTable.Select(whereClause, "", DataViewRowState.CurrentRows))
			{
				int productId = (int)row["ProductId"];
				// Convert.ToInt32 accepts whichever numeric type the service used for Par.
				int lanePar = Convert.ToInt32(row["Par"]);
				if (productPar.ContainsKey(productId))
					productPar[productId] += lanePar;
				else
					productPar.Add(productId, lanePar);
			}

			//get the life days for each product
			foreach (int productId in productPar.Keys)
			{
				DataRow[] rows = MachineLanesTable.Select(string.Format("ProductId = {0}", productId), "", DataViewRowState.CurrentRows);

				decimal? ads = null;
				if (!rows[0].IsNull("ADS"))
				{
					ads = (decimal)rows[0]["ADS"];
				}

				// A zero ADS would divide by zero, so it is stored as null, like a missing ADS.
				if (ads.HasValue && ads.Value != 0)
				{
					if (productLifeDays.ContainsKey(productId))
						productLifeDays[productId] = productPar[productId] / ads.Value;
					else
						productLifeDays.Add(productId, productPar[productId] / ads.Value);
				}
				else
				{
					if (productLifeDays.ContainsKey(productId))
						productLifeDays[productId] = null;
					else
						productLifeDays.Add(productId, null);
				}
			}

			// Sales depend on the machine-wide minimum, so every lane is recomputed after any
			// change.
			UpdateMachineLaneSales();
		}

		/// <summary>
		/// Sales per lane is the smaller of full capacity (par × price) and the whole units sold
		/// over the machine's life days. Example: par 10, price 1.50, life days 4.5, ADS 3 gives
		/// floor(13.5) = 13 units, 19.50, capped at a capacity of 15.00.
		/// </summary>
		private void UpdateMachineLaneSales()
		{
			foreach (DataRow row in MachineLanesTable.Rows)
			{
				if (row.IsNull("ADS"))
				{
					//product has no ADS
					row["Sales"] = DBNull.Value;
				}
				else
				{
					// The machine minimum from productLifeDays, so the cache must be current
					// before this runs.
					decimal lifeDays = GetCurrentLifeDays();
					decimal availableCapacity = Convert.ToInt32(row["Par"]) * (decimal)row["Price"];

					//Sales is the lessor of available capacity and what is sold out of the given available capacity
					row["Sales"] = Math.Min(availableCapacity, Math.Floor(lifeDays * (decimal)row["ADS"]) * (decimal)row["Price"]);
				}
			}
			// Repaints so the new Sales values appear.
			gridPlanogram.Refresh();
		}

		private int? GetNextBestSellingProduct(int? productGroupId)
		{
			Log("Getting best selling product");

			decimal bestADS = 0.00M;
			int? swapInProductId = null;
			string swapInProduct = null;
			string whereClause = "";
			if (productGroupId.HasValue)
				whereClause = string.Format("ProductGroupId = {0}", productGroupId.Value);

			foreach (DataRow row in BestProductsTable.Select(whereClause))
			{
				int productId = (int)row["ProductId"];
				decimal bestSellerADS = (decimal)row["ADS"];

				//Check if the product can be added to the machine
				if (CanProductBeAddedToMachine(productId))
				{
					if (bestSellerADS > bestADS)
					{
						//This is the best selling product so far
						swapInProductId = productId;
						swapInProduct = row["Product"].ToString();
						bestADS = bestSellerADS;
					}
				}
			}

			if (swapInProductId.HasValue)
				Log(string.Format("Best selling product found is {0}", swapInProduct));
			else
				Log("No suitable product found");

			return swapInProductId;
		}

		/// <summary>
		/// Applies the max-lanes rules only when that option is on; otherwise any product is
		/// accepted. A product is refused once any lane has already been swapped to it in this
		/// proposal, when it is missing from the best products, or when it already fills the
		/// maximum number of lanes.
		/// </summary>
		private bool CanProductBeAddedToMachine(int productId)
		{
			//This function is checking if a product can be added to the machine, which is based on some rules

			//Check if using max lanes of same product
			if (chkMaxLanesOfSameProduct.Checked)
			{
				int maxLanesOfSameProduct = (int)numMaxLanesOfSameProduct.Value;

				//Get number of lanes, include lanes of products that have been swapped out of the machine (ProposedProductId <> ProductId)
				int laneCount = MachineLanesTable.Select(string.Format("ProductId = {0}", productId)).Length;

				//Check if this product has previously been swapped out of the machine
				bool prevSwappedOut = MachineLanesTable.Select(string.Format("ProductId = {0} And ProposedProductId Is Not Null", productId)).Length > 0;
				if (prevSwappedOut)
				{
					//The product has previously been swapped out of the machine
					Log(string.Format("Product Id {0} can't be added to machine, it has already been swapped out", productId));

					//Product cannot be added back to the machine
					return false;
				}

				if (BestProductsTable.Rows.Find(productId) == null)
				{
					//The best seller report table does not contain this product, which means:
					//- the product is not in the account category OR
					//- the product is not in the model category
					Log(string.Format("Product Id {0} can't be added to machine, it is not in the best seller table", productId));

					//Product cannot be added back to the machine
					return false;
				}
				else
				{
					// Example: maximum 2 and the product already in 2 lanes gives false.
					return laneCount < maxLanesOfSameProduct;
				}
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Returns the lane index with the highest life days among lanes that have no proposal, are
		/// unlocked, do not hold the incoming product, have non-null life days, and pass the group
		/// rules; null if none qualify.
		/// </summary>
		private int? GetSlowestSellingLane(bool sameProductGroupOnly, int sameProductGroupId, int productIdToSwapWith, decimal minLifeDays)
		{
			Log(string.Format("Getting slowest selling lane to swap with product but must increase life days beyond {0:0.00}", minLifeDays));

			decimal slowestLifeDays = 0;
			int? slowestSellingLaneIndex = null;
			string slowestSellingLane = null;
			foreach (DataRow row in MachineLanesTable.Rows)
			{
				//Only get the lanes with no proposed changes, since we don't want to swap on top of a swapped product
				if (row.IsNull("ProposedProductId"))
				{
					int productId = row.Field<int>("ProductId");
					bool @lock = row.Field<bool>("Lock");
					int laneIndex = row.Field<int>("LaneIndex");
					string lane = row.Field<string>("Lane");
					int productGroupId = row.Field<int>("ProductGroupId");
					bool onlyWithSameGroup = false;
					// Every lane's product is a key after a recalculation, so this lookup finds an
					// entry.
					decimal? lifeDays = productLifeDays[productId];

					// Example with a minimum of 3: a group with 4 lanes can give a lane to any
					// product, one with 3 only to its own group, and one with 2 is skipped because
					// both flags are false.
					if (CanSwapProductGroup(productGroupId, out onlyWithSameGroup) || onlyWithSameGroup)
					{
						// Any group is allowed only when neither the caller nor the lane's group
						// demands a same-group swap.
						if ((!sameProductGroupOnly && !onlyWithSameGroup) || productGroupId == sameProductGroupId)
						{
							if (productIdToSwapWith != productId && @lock == false && lifeDays.HasValue)
							{
								// Strictly greater, so on ties the earliest lane in table order is
								// kept.
								if (lifeDays.Value > slowestLifeDays)
								{
									slowestLifeDays = lifeDays.Value;
									slowestSellingLaneIndex = laneIndex;
									slowestSellingLane = lane;
								}
							}
						}
					}
				}
			}

			if (slowestSellingLane != null)
				Log(string.Format("Slowest selling lane found is {0} (Life days:{1:0.00})", slowestSellingLane, slowestLifeDays));
			else
				Log("There are no suitable slow selling lanes to swap product into");

			return slowestSellingLaneIndex;
		}

		/// <summary>
		/// Compares a group's current lane count with its MinLanes from GroupLanesTable, which
		/// defaults to 0 when the group has no row or a null value. Returns true when it is above
		/// the minimum; the out flag is true when it is exactly at it.
		/// </summary>
		private bool CanSwapProductGroup(int productGroupId, out bool onlyWithSameProductGroup)
		{
			/*
			Used to determine the number of lanes currently used for a given product group and determine 
			of another lane can be swapped out or not in that group without going below the minimum allocated
			lanes for the product group.
			 */
			DataRow groupLaneRow = GroupLanesTable.Rows.Find(productGroupId);
			int minLanes = 0;
			if (groupLaneRow != null && !groupLaneRow.IsNull("MinLanes"))
				minLanes = (int)groupLaneRow["MinLanes"];

			int currentLanes = 0;
			foreach (DataRow row in MachineLanesTable.Rows)
			{
				if (row.Field<int>("ProductGroupId") == productGroupId)
					currentLanes++;
			}

			if (currentLanes == minLanes)
			{
				//Only allow swapping with product insert products in the same product group
				onlyWithSameProductGroup = true;
			}
			else
			{
				onlyWithSameProductGroup = false;
			}

			return currentLanes > minLanes;
		}

		/// <summary>
		/// The machine is rated by its weakest product. The result starts at 365, so an empty cache
		/// or all-null life days give 365 and no product is counted above that.
		/// </summary>
		private decimal GetCurrentLifeDays()
		{
			//Find the lowest life days (best machine has lowest life days)
			decimal lowestLifeDays = 365;
			foreach (decimal? productLifeDay in productLifeDays.Values)
			{
				if (productLifeDay.HasValue && productLifeDay.Value < lowestLifeDays)
					lowestLifeDays = productLifeDay.Value;
			}
			return lowestLifeDays;
		}

		/// <summary>
		/// Always undoes earlier proposals before optimizing again.
		/// </summary>
		private void Recalculate()
		{
			DoOptimize(false);
		}

		/// <summary>
		/// HasChanges covers every table in ds, including Lock and MinLanes edits, but only lanes
		/// with a proposed product go into the XML. Nothing calls AcceptChanges afterwards, so
		/// clicking again sends the same changes.
		/// </summary>
		private void CopyToProposed()
		{
			Log("Copying changes to proposed planogram");
			if (ds.HasChanges())
			{
				string xml = GetLaneChangesXML();
				ClientProxy.Instance.SavePlanogramOptimizationChanges(this.assetId, xml, 0); // 0 = proposed
				//After succesfully saving, inform user
				MessageBox.Show("Suggested changes saved into proposed values.  The changes may be applied at any time to the planogram from the Asset form.");
				return;
			}
			MessageBox.Show(this, "There are no changes to copy to the proposed planogram.", "Validation message");
		}

		/// <summary>
		/// Same as CopyToProposed but with mode 1.
		/// </summary>
		private void CopyToCurrent()
		{
			Log("Copying changes to planogram");
			if (ds.HasChanges())
			{
				string xml = GetLaneChangesXML();
				ClientProxy.Instance.SavePlanogramOptimizationChanges(this.assetId, xml, 1); // 1 = current
				//After saving, inform user
				MessageBox.Show("Suggested changes saved into planogram.  The changes will be applied on the next service.");
				return;
			}
			MessageBox.Show(this, "There are no changes to copy to the current planogram.", "Validation message");
		}

		/// <summary>
		/// Builds one lane element per proposed lane, for example
		/// &lt;root&gt;&lt;lane&gt;&lt;laneindex&gt;3&lt;/laneindex&gt;&lt;productid&gt;42&lt;/productid&gt;&lt;/lane&gt;&lt;/root&gt;;
		/// with no proposals it returns an empty root.
		/// </summary>
		private string GetLaneChangesXML()
		{
			StringBuilder sb = new StringBuilder("<root>");
			foreach (DataRow row in MachineLanesTable.Select("ProposedProductId is not null"))
			{
				sb.AppendFormat(string.Format(@"<lane><laneindex>{0}</laneindex><productid>{1}</productid></lane>", row["LaneIndex"], row["ProposedProductId"]));
			}
			sb.Append("</root>");
			return sb.ToString();
		}

		private void DisplayAsset()
		{
			Log("Loading asset");
			// Opens the asset in the same MDI parent as this form.
			AssetForm assetForm = new AssetForm(assetId);
			assetForm.MdiParent = this.MdiParent;
			assetForm.Show();
		}

		/// <summary>
		/// Restores the snapshot and recomputes everything from it. The value lists are rebuilt
		/// because the grid rows were replaced.
		/// </summary>
		private void ResetMachineLanes()
		{
			Log("Machine lanes reset to original values");
			// The snapshot is null only if LoadData failed before taking it; the current table is
			// then kept.
			if (this.OriginalMachineLanesTable != null)
				MachineLanesTable = OriginalMachineLanesTable.Copy();
			LoadProposedProductGridValueLists(dtBestProducts);
			RecalculateProductLifeDays();
			startingLifeDays = GetCurrentLifeDays();
			startingSales = GetMachineSales();
			UpdateMachineLaneSales();
			DisplayOptimizationResults();
			draggingCell = null;
		}

		#region Logging

		private void ClearLog()
		{
			txtLog.Clear();
		}

		private void Log(string message)
		{
			// Level 0 means no tab indent.
			Log(0, message);
		}

		private void Log(int indentLevel, string message)
		{
			// Prefixes each line with a timestamp and the given number of tabs, for example
			// 14:03:07:125 Start optimization; scrolling keeps the newest line in view.
			txtLog.AppendText(string.Format("{0:HH:mm:ss:fff}{1} {2}\r\n", DateTime.Now, new string('\t', indentLevel), message));
			txtLog.ScrollToCaret();
		}


		#endregion Logging

		#endregion Methods

		private void btnExport_Click(object sender, EventArgs e)
		{
			// Exports the planogram grid with a title built from the account and asset shown in
			// the header.
			ExcelHelper.ExportGrid(gridPlanogram, "Planogram Optimization - " + txtAccount.Text + " " + txtAsset.Text);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnRecalcProposed;
		private System.Windows.Forms.Panel pnlTop;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountNumber;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccount;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtModel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCategory;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAsset;
		private Infragistics.Win.Misc.UltraLabel lblAccount;
		private Infragistics.Win.Misc.UltraLabel lblModel;
		private Infragistics.Win.Misc.UltraLabel lblCategory;
		private Infragistics.Win.Misc.UltraLabel lblAccountNumber;
		private Infragistics.Win.Misc.UltraLabel lblMachine;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRoute;
		private Infragistics.Win.Misc.UltraLabel lblRoute;
		private Infragistics.Win.Misc.UltraGroupBox grpOptimizeParameters;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numTargetLifeDays;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnlyModelCategoryProducts;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnlyAccountCategoryProducts;
		private System.Windows.Forms.ToolStripButton btnCopyToAsset;
		private System.Windows.Forms.ToolStripButton btnCopyToCurrent;
		private System.Windows.Forms.ToolStripButton btnDisplayAsset;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numMaxLanesOfSameProduct;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMaxLanesOfSameProduct;
		private System.Windows.Forms.ToolStripButton btnReset;
		private Infragistics.Win.Misc.UltraLabel lblSalesPerService;
		private Infragistics.Win.Misc.UltraLabel lblBeforeSales;
		private Infragistics.Win.Misc.UltraLabel lblAfterSales;
		private Infragistics.Win.Misc.UltraLabel lblAfterDaysToEmpty;
		private Infragistics.Win.Misc.UltraLabel lblBeforeDaysToEmpty;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel OptimizedLabel;
		private Infragistics.Win.Misc.UltraLabel CurrrentLabel;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private System.Windows.Forms.TextBox txtLog;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.Misc.UltraPanel bestProductsPanel;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraPanel planogramPanel;
		private System.Windows.Forms.SplitContainer mainSplitter;
		private Infragistics.Win.Misc.UltraLabel lblProductGroups;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridGroupLanes;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridPlanogram;
		private Infragistics.Win.Misc.UltraLabel lblProposedPlanogramChanges;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl mainTabControl;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnlySwapProductsInSameGroup;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.SplitContainer productsSplitter;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridGroupLanes2;
		private Infragistics.Win.UltraWinGrid.UltraGrid gridProducts;
		private Infragistics.Win.Misc.UltraLabel lblBestSellingProducts;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel lblAvgServiceHeaderLabel;
		private Infragistics.Win.Misc.UltraLabel lblAvgServiceDays;
		private Infragistics.Win.Misc.UltraLabel lblAvgSalesPerService;
		private Infragistics.Win.Misc.UltraLabel lblTargetSalesPerService;
		private Infragistics.Win.Misc.UltraLabel lblBottom25Products;
		private Infragistics.Win.Misc.UltraLabel lblTop25Products;
		private System.Windows.Forms.ToolStripButton btnExport;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is not assigned in InitializeComponent, so the null check is needed
			// before disposing it.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanogramOptimizationDetailForm));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.planogramPanel = new Infragistics.Win.Misc.UltraPanel();
			this.mainSplitter = new System.Windows.Forms.SplitContainer();
			this.lblProductGroups = new Infragistics.Win.Misc.UltraLabel();
			this.gridGroupLanes = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lblBottom25Products = new Infragistics.Win.Misc.UltraLabel();
			this.lblTop25Products = new Infragistics.Win.Misc.UltraLabel();
			this.gridPlanogram = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lblProposedPlanogramChanges = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.bestProductsPanel = new Infragistics.Win.Misc.UltraPanel();
			this.productsSplitter = new System.Windows.Forms.SplitContainer();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.gridGroupLanes2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lblBestSellingProducts = new Infragistics.Win.Misc.UltraLabel();
			this.gridProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtLog = new System.Windows.Forms.TextBox();
			this.lblSalesPerService = new Infragistics.Win.Misc.UltraLabel();
			this.lblAfterSales = new Infragistics.Win.Misc.UltraLabel();
			this.lblBeforeSales = new Infragistics.Win.Misc.UltraLabel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnRecalcProposed = new System.Windows.Forms.ToolStripButton();
			this.btnCopyToAsset = new System.Windows.Forms.ToolStripButton();
			this.btnCopyToCurrent = new System.Windows.Forms.ToolStripButton();
			this.btnDisplayAsset = new System.Windows.Forms.ToolStripButton();
			this.btnReset = new System.Windows.Forms.ToolStripButton();
			this.btnExport = new System.Windows.Forms.ToolStripButton();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.lblAvgServiceHeaderLabel = new Infragistics.Win.Misc.UltraLabel();
			this.lblAfterDaysToEmpty = new Infragistics.Win.Misc.UltraLabel();
			this.numTargetLifeDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lblBeforeDaysToEmpty = new Infragistics.Win.Misc.UltraLabel();
			this.lblAvgServiceDays = new Infragistics.Win.Misc.UltraLabel();
			this.lblTargetSalesPerService = new Infragistics.Win.Misc.UltraLabel();
			this.lblAvgSalesPerService = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.grpOptimizeParameters = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkOnlySwapProductsInSameGroup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkOnlyModelCategoryProducts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.numMaxLanesOfSameProduct = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.chkOnlyAccountCategoryProducts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkMaxLanesOfSameProduct = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtRoute = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtModel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
			this.txtAsset = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
			this.lblModel = new Infragistics.Win.Misc.UltraLabel();
			this.lblCategory = new Infragistics.Win.Misc.UltraLabel();
			this.lblAccountNumber = new Infragistics.Win.Misc.UltraLabel();
			this.lblMachine = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.CurrrentLabel = new Infragistics.Win.Misc.UltraLabel();
			this.OptimizedLabel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.mainTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabPageControl1.SuspendLayout();
			this.planogramPanel.ClientArea.SuspendLayout();
			this.planogramPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).BeginInit();
			this.mainSplitter.Panel1.SuspendLayout();
			this.mainSplitter.Panel2.SuspendLayout();
			this.mainSplitter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridGroupLanes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPlanogram)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			this.bestProductsPanel.ClientArea.SuspendLayout();
			this.bestProductsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.productsSplitter)).BeginInit();
			this.productsSplitter.Panel1.SuspendLayout();
			this.productsSplitter.Panel2.SuspendLayout();
			this.productsSplitter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridGroupLanes2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTargetLifeDays)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpOptimizeParameters)).BeginInit();
			this.grpOptimizeParameters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkOnlySwapProductsInSameGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOnlyModelCategoryProducts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxLanesOfSameProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOnlyAccountCategoryProducts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkMaxLanesOfSameProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAsset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
			this.mainTabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.planogramPanel);
			resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			// 
			// planogramPanel
			// 
			this.planogramPanel.ClientArea.Controls.Add(this.mainSplitter);
			resources.ApplyResources(this.planogramPanel, "planogramPanel");
			this.planogramPanel.Name = "planogramPanel";
			// 
			// mainSplitter
			// 
			resources.ApplyResources(this.mainSplitter, "mainSplitter");
			this.mainSplitter.Name = "mainSplitter";
			this.mainSplitter.Panel1.Controls.Add(this.lblProductGroups);
			this.mainSplitter.Panel1.Controls.Add(this.gridGroupLanes);
			this.mainSplitter.Panel2.Controls.Add(this.lblBottom25Products);
			this.mainSplitter.Panel2.Controls.Add(this.lblTop25Products);
			this.mainSplitter.Panel2.Controls.Add(this.gridPlanogram);
			this.mainSplitter.Panel2.Controls.Add(this.lblProposedPlanogramChanges);
			// 
			// lblProductGroups
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance1, "appearance1");
			this.lblProductGroups.Appearance = appearance1;
			resources.ApplyResources(this.lblProductGroups, "lblProductGroups");
			this.lblProductGroups.Name = "lblProductGroups";
			// 
			// gridGroupLanes
			// 
			resources.ApplyResources(this.gridGroupLanes, "gridGroupLanes");
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridGroupLanes.DisplayLayout.Appearance = appearance2;
			this.gridGroupLanes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.gridGroupLanes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridGroupLanes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			this.gridGroupLanes.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridGroupLanes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
			this.gridGroupLanes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridGroupLanes.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			this.gridGroupLanes.DisplayLayout.MaxColScrollRegions = 1;
			this.gridGroupLanes.DisplayLayout.MaxRowScrollRegions = 1;
			appearance6.BackColor = System.Drawing.SystemColors.Window;
			appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridGroupLanes.DisplayLayout.Override.ActiveCellAppearance = appearance6;
			appearance7.BackColor = System.Drawing.SystemColors.Highlight;
			appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridGroupLanes.DisplayLayout.Override.ActiveRowAppearance = appearance7;
			this.gridGroupLanes.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.gridGroupLanes.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.gridGroupLanes.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			this.gridGroupLanes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridGroupLanes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			this.gridGroupLanes.DisplayLayout.Override.CardAreaAppearance = appearance8;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridGroupLanes.DisplayLayout.Override.CellAppearance = appearance9;
			this.gridGroupLanes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridGroupLanes.DisplayLayout.Override.CellPadding = 0;
			appearance10.BackColor = System.Drawing.SystemColors.Control;
			appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance10.BorderColor = System.Drawing.SystemColors.Window;
			this.gridGroupLanes.DisplayLayout.Override.GroupByRowAppearance = appearance10;
			resources.ApplyResources(appearance11, "appearance11");
			this.gridGroupLanes.DisplayLayout.Override.HeaderAppearance = appearance11;
			this.gridGroupLanes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridGroupLanes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance12.BackColor = System.Drawing.SystemColors.Window;
			appearance12.BorderColor = System.Drawing.Color.Silver;
			this.gridGroupLanes.DisplayLayout.Override.RowAppearance = appearance12;
			this.gridGroupLanes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridGroupLanes.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.gridGroupLanes.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridGroupLanes.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridGroupLanes.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
			this.gridGroupLanes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridGroupLanes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridGroupLanes.Name = "gridGroupLanes";
			this.gridGroupLanes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridGroupLanes_InitializeLayout);
			this.gridGroupLanes.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridGroupLanes_BeforeCellActivate);
			// 
			// lblBottom25Products
			// 
			appearance14.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(appearance14, "appearance14");
			this.lblBottom25Products.Appearance = appearance14;
			resources.ApplyResources(this.lblBottom25Products, "lblBottom25Products");
			this.lblBottom25Products.Name = "lblBottom25Products";
			// 
			// lblTop25Products
			// 
			appearance15.ForeColor = System.Drawing.Color.Green;
			resources.ApplyResources(appearance15, "appearance15");
			this.lblTop25Products.Appearance = appearance15;
			resources.ApplyResources(this.lblTop25Products, "lblTop25Products");
			this.lblTop25Products.Name = "lblTop25Products";
			// 
			// gridPlanogram
			// 
			this.gridPlanogram.AllowDrop = true;
			resources.ApplyResources(this.gridPlanogram, "gridPlanogram");
			appearance16.BackColor = System.Drawing.SystemColors.Window;
			appearance16.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance16.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			appearance16.ForeColor = System.Drawing.Color.Black;
			appearance16.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.gridPlanogram.DisplayLayout.Appearance = appearance16;
			this.gridPlanogram.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			appearance17.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance17.ForeColor = System.Drawing.Color.Black;
			appearance17.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			ultraGridBand1.Override.ActiveRowAppearance = appearance17;
			appearance18.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance18.ForeColor = System.Drawing.Color.Black;
			appearance18.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			ultraGridBand1.Override.SelectedRowAppearance = appearance18;
			this.gridPlanogram.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.gridPlanogram.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridPlanogram.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance19.BorderColor = System.Drawing.SystemColors.Window;
			this.gridPlanogram.DisplayLayout.GroupByBox.Appearance = appearance19;
			appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridPlanogram.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
			this.gridPlanogram.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance21.BackColor2 = System.Drawing.SystemColors.Control;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridPlanogram.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
			this.gridPlanogram.DisplayLayout.MaxColScrollRegions = 1;
			this.gridPlanogram.DisplayLayout.MaxRowScrollRegions = 1;
			appearance22.BackColor = System.Drawing.SystemColors.Window;
			appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridPlanogram.DisplayLayout.Override.ActiveCellAppearance = appearance22;
			appearance23.BackColor = System.Drawing.SystemColors.Highlight;
			appearance23.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance23.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance23.ForeColor = System.Drawing.SystemColors.HighlightText;
			appearance23.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.gridPlanogram.DisplayLayout.Override.ActiveRowAppearance = appearance23;
			this.gridPlanogram.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.gridPlanogram.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.gridPlanogram.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridPlanogram.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance24.BackColor = System.Drawing.SystemColors.Window;
			this.gridPlanogram.DisplayLayout.Override.CardAreaAppearance = appearance24;
			appearance25.BorderColor = System.Drawing.Color.Silver;
			appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridPlanogram.DisplayLayout.Override.CellAppearance = appearance25;
			this.gridPlanogram.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridPlanogram.DisplayLayout.Override.CellPadding = 0;
			appearance26.BackColor = System.Drawing.SystemColors.Control;
			appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance26.BorderColor = System.Drawing.SystemColors.Window;
			this.gridPlanogram.DisplayLayout.Override.GroupByRowAppearance = appearance26;
			resources.ApplyResources(appearance27, "appearance27");
			this.gridPlanogram.DisplayLayout.Override.HeaderAppearance = appearance27;
			this.gridPlanogram.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridPlanogram.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance28.BackColor = System.Drawing.SystemColors.Window;
			appearance28.BorderColor = System.Drawing.Color.Silver;
			this.gridPlanogram.DisplayLayout.Override.RowAppearance = appearance28;
			this.gridPlanogram.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance29.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearance29.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			this.gridPlanogram.DisplayLayout.Override.SelectedRowAppearance = appearance29;
			this.gridPlanogram.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridPlanogram.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridPlanogram.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridPlanogram.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
			this.gridPlanogram.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridPlanogram.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridPlanogram.Name = "gridPlanogram";
			this.gridPlanogram.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
			this.gridPlanogram.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPlanogram_AfterCellUpdate);
			this.gridPlanogram.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPlanogram_InitializeLayout);
			this.gridPlanogram.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPlanogram_InitializeRow);
			this.gridPlanogram.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPlanogram_AfterCellListCloseUp);
			this.gridPlanogram.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.gridPlanogram_AfterSelectChange);
			this.gridPlanogram.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridPlanogram_BeforeCellActivate);
			this.gridPlanogram.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridPlanogram_DragDrop);
			this.gridPlanogram.DragOver += new System.Windows.Forms.DragEventHandler(this.gridPlanogram_DragOver);
			this.gridPlanogram.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridPlanogram_MouseDown);
			// 
			// lblProposedPlanogramChanges
			// 
			appearance31.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance31, "appearance31");
			this.lblProposedPlanogramChanges.Appearance = appearance31;
			resources.ApplyResources(this.lblProposedPlanogramChanges, "lblProposedPlanogramChanges");
			this.lblProposedPlanogramChanges.Name = "lblProposedPlanogramChanges";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.bestProductsPanel);
			resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			// 
			// bestProductsPanel
			// 
			this.bestProductsPanel.ClientArea.Controls.Add(this.productsSplitter);
			resources.ApplyResources(this.bestProductsPanel, "bestProductsPanel");
			this.bestProductsPanel.Name = "bestProductsPanel";
			// 
			// productsSplitter
			// 
			resources.ApplyResources(this.productsSplitter, "productsSplitter");
			this.productsSplitter.Name = "productsSplitter";
			this.productsSplitter.Panel1.Controls.Add(this.ultraLabel2);
			this.productsSplitter.Panel1.Controls.Add(this.gridGroupLanes2);
			this.productsSplitter.Panel2.Controls.Add(this.lblBestSellingProducts);
			this.productsSplitter.Panel2.Controls.Add(this.gridProducts);
			// 
			// ultraLabel2
			// 
			appearance32.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance32, "appearance32");
			this.ultraLabel2.Appearance = appearance32;
			resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
			this.ultraLabel2.Name = "ultraLabel2";
			// 
			// gridGroupLanes2
			// 
			resources.ApplyResources(this.gridGroupLanes2, "gridGroupLanes2");
			appearance33.BackColor = System.Drawing.SystemColors.Window;
			appearance33.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridGroupLanes2.DisplayLayout.Appearance = appearance33;
			this.gridGroupLanes2.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.gridGroupLanes2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridGroupLanes2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance34.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance34.BorderColor = System.Drawing.SystemColors.Window;
			this.gridGroupLanes2.DisplayLayout.GroupByBox.Appearance = appearance34;
			appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridGroupLanes2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance35;
			this.gridGroupLanes2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance36.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance36.BackColor2 = System.Drawing.SystemColors.Control;
			appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance36.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridGroupLanes2.DisplayLayout.GroupByBox.PromptAppearance = appearance36;
			this.gridGroupLanes2.DisplayLayout.MaxColScrollRegions = 1;
			this.gridGroupLanes2.DisplayLayout.MaxRowScrollRegions = 1;
			appearance37.BackColor = System.Drawing.SystemColors.Window;
			appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridGroupLanes2.DisplayLayout.Override.ActiveCellAppearance = appearance37;
			appearance38.BackColor = System.Drawing.SystemColors.Highlight;
			appearance38.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridGroupLanes2.DisplayLayout.Override.ActiveRowAppearance = appearance38;
			this.gridGroupLanes2.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.gridGroupLanes2.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.gridGroupLanes2.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			this.gridGroupLanes2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridGroupLanes2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance39.BackColor = System.Drawing.SystemColors.Window;
			this.gridGroupLanes2.DisplayLayout.Override.CardAreaAppearance = appearance39;
			appearance40.BorderColor = System.Drawing.Color.Silver;
			appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridGroupLanes2.DisplayLayout.Override.CellAppearance = appearance40;
			this.gridGroupLanes2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridGroupLanes2.DisplayLayout.Override.CellPadding = 0;
			appearance41.BackColor = System.Drawing.SystemColors.Control;
			appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance41.BorderColor = System.Drawing.SystemColors.Window;
			this.gridGroupLanes2.DisplayLayout.Override.GroupByRowAppearance = appearance41;
			resources.ApplyResources(appearance42, "appearance42");
			this.gridGroupLanes2.DisplayLayout.Override.HeaderAppearance = appearance42;
			this.gridGroupLanes2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridGroupLanes2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance43.BackColor = System.Drawing.SystemColors.Window;
			appearance43.BorderColor = System.Drawing.Color.Silver;
			this.gridGroupLanes2.DisplayLayout.Override.RowAppearance = appearance43;
			this.gridGroupLanes2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridGroupLanes2.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.gridGroupLanes2.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridGroupLanes2.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			appearance44.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridGroupLanes2.DisplayLayout.Override.TemplateAddRowAppearance = appearance44;
			this.gridGroupLanes2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridGroupLanes2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridGroupLanes2.Name = "gridGroupLanes2";
			this.gridGroupLanes2.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridGroupLanes_InitializeLayout);
			this.gridGroupLanes2.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridGroupLanes_BeforeCellActivate);
			// 
			// lblBestSellingProducts
			// 
			appearance45.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance45, "appearance45");
			this.lblBestSellingProducts.Appearance = appearance45;
			resources.ApplyResources(this.lblBestSellingProducts, "lblBestSellingProducts");
			this.lblBestSellingProducts.Name = "lblBestSellingProducts";
			// 
			// gridProducts
			// 
			resources.ApplyResources(this.gridProducts, "gridProducts");
			appearance46.BackColor = System.Drawing.SystemColors.Window;
			appearance46.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridProducts.DisplayLayout.Appearance = appearance46;
			this.gridProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.gridProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance47.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance47.BorderColor = System.Drawing.SystemColors.Window;
			this.gridProducts.DisplayLayout.GroupByBox.Appearance = appearance47;
			appearance48.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance48;
			this.gridProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance49.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance49.BackColor2 = System.Drawing.SystemColors.Control;
			appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance49.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance49;
			this.gridProducts.DisplayLayout.MaxColScrollRegions = 1;
			this.gridProducts.DisplayLayout.MaxRowScrollRegions = 1;
			appearance50.BackColor = System.Drawing.SystemColors.Window;
			appearance50.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridProducts.DisplayLayout.Override.ActiveCellAppearance = appearance50;
			appearance51.BackColor = System.Drawing.SystemColors.Highlight;
			appearance51.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridProducts.DisplayLayout.Override.ActiveRowAppearance = appearance51;
			this.gridProducts.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.gridProducts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.gridProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance52.BackColor = System.Drawing.SystemColors.Window;
			this.gridProducts.DisplayLayout.Override.CardAreaAppearance = appearance52;
			appearance53.BorderColor = System.Drawing.Color.Silver;
			appearance53.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridProducts.DisplayLayout.Override.CellAppearance = appearance53;
			this.gridProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridProducts.DisplayLayout.Override.CellPadding = 0;
			appearance54.BackColor = System.Drawing.SystemColors.Control;
			appearance54.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance54.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance54.BorderColor = System.Drawing.SystemColors.Window;
			this.gridProducts.DisplayLayout.Override.GroupByRowAppearance = appearance54;
			resources.ApplyResources(appearance55, "appearance55");
			this.gridProducts.DisplayLayout.Override.HeaderAppearance = appearance55;
			this.gridProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance56.BackColor = System.Drawing.SystemColors.Window;
			appearance56.BorderColor = System.Drawing.Color.Silver;
			this.gridProducts.DisplayLayout.Override.RowAppearance = appearance56;
			this.gridProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridProducts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridProducts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridProducts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			appearance57.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance57;
			this.gridProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridProducts.Name = "gridProducts";
			this.gridProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProducts_InitializeLayout);
			this.gridProducts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridProducts_BeforeCellActivate);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.txtLog);
			resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			// 
			// txtLog
			// 
			this.txtLog.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.txtLog, "txtLog");
			this.txtLog.Name = "txtLog";
			this.txtLog.ReadOnly = true;
			// 
			// lblSalesPerService
			// 
			resources.ApplyResources(appearance58, "appearance58");
			this.lblSalesPerService.Appearance = appearance58;
			resources.ApplyResources(this.lblSalesPerService, "lblSalesPerService");
			this.lblSalesPerService.Name = "lblSalesPerService";
			// 
			// lblAfterSales
			// 
			resources.ApplyResources(appearance59, "appearance59");
			this.lblAfterSales.Appearance = appearance59;
			this.lblAfterSales.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			resources.ApplyResources(this.lblAfterSales, "lblAfterSales");
			this.lblAfterSales.Name = "lblAfterSales";
			// 
			// lblBeforeSales
			// 
			resources.ApplyResources(appearance60, "appearance60");
			this.lblBeforeSales.Appearance = appearance60;
			this.lblBeforeSales.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			resources.ApplyResources(this.lblBeforeSales, "lblBeforeSales");
			this.lblBeforeSales.Name = "lblBeforeSales";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnRecalcProposed,
			this.btnCopyToAsset,
			this.btnCopyToCurrent,
			this.btnDisplayAsset,
			this.btnReset,
			this.btnExport});
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
			// 
			// btnRecalcProposed
			// 
			this.btnRecalcProposed.Image = Properties.Resources.bigplaybutton;
			resources.ApplyResources(this.btnRecalcProposed, "btnRecalcProposed");
			this.btnRecalcProposed.Name = "btnRecalcProposed";
			this.btnRecalcProposed.Click += new System.EventHandler(this.btnRecalcProposed_Click);
			// 
			// btnCopyToAsset
			// 
			this.btnCopyToAsset.Image = Properties.Resources.bigarrowblue;
			resources.ApplyResources(this.btnCopyToAsset, "btnCopyToAsset");
			this.btnCopyToAsset.Name = "btnCopyToAsset";
			this.btnCopyToAsset.Click += new System.EventHandler(this.btnCopyToAsset_Click);
			// 
			// btnCopyToCurrent
			// 
			this.btnCopyToCurrent.Image = Properties.Resources.bigarrowgreen;
			resources.ApplyResources(this.btnCopyToCurrent, "btnCopyToCurrent");
			this.btnCopyToCurrent.Name = "btnCopyToCurrent";
			this.btnCopyToCurrent.Click += new System.EventHandler(this.btnCopyToCurrent_Click);
			// 
			// btnDisplayAsset
			// 
			this.btnDisplayAsset.Image = Properties.Resources.kfind;
			resources.ApplyResources(this.btnDisplayAsset, "btnDisplayAsset");
			this.btnDisplayAsset.Name = "btnDisplayAsset";
			this.btnDisplayAsset.Click += new System.EventHandler(this.btnDisplayAsset_Click);
			// 
			// btnReset
			// 
			resources.ApplyResources(this.btnReset, "btnReset");
			this.btnReset.Name = "btnReset";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnExport
			// 
			this.btnExport.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.btnExport, "btnExport");
			this.btnExport.Name = "btnExport";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.ultraLabel7);
			this.pnlTop.Controls.Add(this.lblAvgServiceHeaderLabel);
			this.pnlTop.Controls.Add(this.lblSalesPerService);
			this.pnlTop.Controls.Add(this.lblAfterDaysToEmpty);
			this.pnlTop.Controls.Add(this.lblAfterSales);
			this.pnlTop.Controls.Add(this.numTargetLifeDays);
			this.pnlTop.Controls.Add(this.lblBeforeDaysToEmpty);
			this.pnlTop.Controls.Add(this.lblAvgServiceDays);
			this.pnlTop.Controls.Add(this.lblTargetSalesPerService);
			this.pnlTop.Controls.Add(this.lblAvgSalesPerService);
			this.pnlTop.Controls.Add(this.lblBeforeSales);
			this.pnlTop.Controls.Add(this.ultraLabel5);
			this.pnlTop.Controls.Add(this.grpOptimizeParameters);
			this.pnlTop.Controls.Add(this.txtAccountNumber);
			this.pnlTop.Controls.Add(this.txtRoute);
			this.pnlTop.Controls.Add(this.txtAccount);
			this.pnlTop.Controls.Add(this.txtModel);
			this.pnlTop.Controls.Add(this.txtCategory);
			this.pnlTop.Controls.Add(this.lblRoute);
			this.pnlTop.Controls.Add(this.txtAsset);
			this.pnlTop.Controls.Add(this.lblAccount);
			this.pnlTop.Controls.Add(this.lblModel);
			this.pnlTop.Controls.Add(this.lblCategory);
			this.pnlTop.Controls.Add(this.lblAccountNumber);
			this.pnlTop.Controls.Add(this.lblMachine);
			this.pnlTop.Controls.Add(this.ultraLabel1);
			this.pnlTop.Controls.Add(this.CurrrentLabel);
			this.pnlTop.Controls.Add(this.OptimizedLabel);
			resources.ApplyResources(this.pnlTop, "pnlTop");
			this.pnlTop.Name = "pnlTop";
			// 
			// ultraLabel7
			// 
			resources.ApplyResources(appearance61, "appearance61");
			this.ultraLabel7.Appearance = appearance61;
			resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
			this.ultraLabel7.Name = "ultraLabel7";
			// 
			// lblAvgServiceHeaderLabel
			// 
			resources.ApplyResources(appearance62, "appearance62");
			this.lblAvgServiceHeaderLabel.Appearance = appearance62;
			resources.ApplyResources(this.lblAvgServiceHeaderLabel, "lblAvgServiceHeaderLabel");
			this.lblAvgServiceHeaderLabel.Name = "lblAvgServiceHeaderLabel";
			// 
			// lblAfterDaysToEmpty
			// 
			resources.ApplyResources(appearance63, "appearance63");
			this.lblAfterDaysToEmpty.Appearance = appearance63;
			this.lblAfterDaysToEmpty.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			resources.ApplyResources(this.lblAfterDaysToEmpty, "lblAfterDaysToEmpty");
			this.lblAfterDaysToEmpty.Name = "lblAfterDaysToEmpty";
			// 
			// numTargetLifeDays
			// 
			resources.ApplyResources(this.numTargetLifeDays, "numTargetLifeDays");
			this.numTargetLifeDays.MaskInput = "nn";
			this.numTargetLifeDays.MaxValue = 99;
			this.numTargetLifeDays.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numTargetLifeDays.Name = "numTargetLifeDays";
			this.numTargetLifeDays.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numTargetLifeDays.SpinIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numTargetLifeDays.Value = 20;
			// 
			// lblBeforeDaysToEmpty
			// 
			resources.ApplyResources(appearance64, "appearance64");
			this.lblBeforeDaysToEmpty.Appearance = appearance64;
			this.lblBeforeDaysToEmpty.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			resources.ApplyResources(this.lblBeforeDaysToEmpty, "lblBeforeDaysToEmpty");
			this.lblBeforeDaysToEmpty.Name = "lblBeforeDaysToEmpty";
			// 
			// lblAvgServiceDays
			// 
			resources.ApplyResources(appearance65, "appearance65");
			this.lblAvgServiceDays.Appearance = appearance65;
			this.lblAvgServiceDays.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			resources.ApplyResources(this.lblAvgServiceDays, "lblAvgServiceDays");
			this.lblAvgServiceDays.Name = "lblAvgServiceDays";
			// 
			// lblTargetSalesPerService
			// 
			resources.ApplyResources(appearance66, "appearance66");
			this.lblTargetSalesPerService.Appearance = appearance66;
			this.lblTargetSalesPerService.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			resources.ApplyResources(this.lblTargetSalesPerService, "lblTargetSalesPerService");
			this.lblTargetSalesPerService.Name = "lblTargetSalesPerService";
			// 
			// lblAvgSalesPerService
			// 
			resources.ApplyResources(appearance67, "appearance67");
			this.lblAvgSalesPerService.Appearance = appearance67;
			this.lblAvgSalesPerService.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			resources.ApplyResources(this.lblAvgSalesPerService, "lblAvgSalesPerService");
			this.lblAvgSalesPerService.Name = "lblAvgSalesPerService";
			// 
			// ultraLabel5
			// 
			resources.ApplyResources(appearance68, "appearance68");
			this.ultraLabel5.Appearance = appearance68;
			resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
			this.ultraLabel5.Name = "ultraLabel5";
			// 
			// grpOptimizeParameters
			// 
			this.grpOptimizeParameters.Controls.Add(this.chkOnlySwapProductsInSameGroup);
			this.grpOptimizeParameters.Controls.Add(this.chkOnlyModelCategoryProducts);
			this.grpOptimizeParameters.Controls.Add(this.numMaxLanesOfSameProduct);
			this.grpOptimizeParameters.Controls.Add(this.chkOnlyAccountCategoryProducts);
			this.grpOptimizeParameters.Controls.Add(this.chkMaxLanesOfSameProduct);
			resources.ApplyResources(this.grpOptimizeParameters, "grpOptimizeParameters");
			this.grpOptimizeParameters.Name = "grpOptimizeParameters";
			// 
			// chkOnlySwapProductsInSameGroup
			// 
			resources.ApplyResources(appearance69, "appearance69");
			this.chkOnlySwapProductsInSameGroup.Appearance = appearance69;
			this.chkOnlySwapProductsInSameGroup.Checked = true;
			this.chkOnlySwapProductsInSameGroup.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.chkOnlySwapProductsInSameGroup, "chkOnlySwapProductsInSameGroup");
			this.chkOnlySwapProductsInSameGroup.Name = "chkOnlySwapProductsInSameGroup";
			this.chkOnlySwapProductsInSameGroup.CheckedChanged += new System.EventHandler(this.chkOnlySwapProductsInSameGroup_CheckedChanged);
			// 
			// chkOnlyModelCategoryProducts
			// 
			resources.ApplyResources(appearance70, "appearance70");
			this.chkOnlyModelCategoryProducts.Appearance = appearance70;
			this.chkOnlyModelCategoryProducts.Checked = true;
			this.chkOnlyModelCategoryProducts.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.chkOnlyModelCategoryProducts, "chkOnlyModelCategoryProducts");
			this.chkOnlyModelCategoryProducts.Name = "chkOnlyModelCategoryProducts";
			this.chkOnlyModelCategoryProducts.CheckedChanged += new System.EventHandler(this.chkOnlyModelCategoryProducts_CheckedChanged);
			// 
			// numMaxLanesOfSameProduct
			// 
			resources.ApplyResources(this.numMaxLanesOfSameProduct, "numMaxLanesOfSameProduct");
			this.numMaxLanesOfSameProduct.MaskInput = "nn";
			this.numMaxLanesOfSameProduct.MaxValue = 99;
			this.numMaxLanesOfSameProduct.MinValue = 2;
			this.numMaxLanesOfSameProduct.Name = "numMaxLanesOfSameProduct";
			this.numMaxLanesOfSameProduct.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numMaxLanesOfSameProduct.SpinIncrement = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numMaxLanesOfSameProduct.Value = 2;
			this.numMaxLanesOfSameProduct.ValueChanged += new System.EventHandler(this.numMaxLanesOfSameProduct_ValueChanged);
			// 
			// chkOnlyAccountCategoryProducts
			// 
			resources.ApplyResources(appearance71, "appearance71");
			this.chkOnlyAccountCategoryProducts.Appearance = appearance71;
			this.chkOnlyAccountCategoryProducts.Checked = true;
			this.chkOnlyAccountCategoryProducts.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.chkOnlyAccountCategoryProducts, "chkOnlyAccountCategoryProducts");
			this.chkOnlyAccountCategoryProducts.Name = "chkOnlyAccountCategoryProducts";
			this.chkOnlyAccountCategoryProducts.CheckedChanged += new System.EventHandler(this.chkOnlyAccountCategoryProducts_CheckedChanged);
			// 
			// chkMaxLanesOfSameProduct
			// 
			resources.ApplyResources(appearance72, "appearance72");
			this.chkMaxLanesOfSameProduct.Appearance = appearance72;
			this.chkMaxLanesOfSameProduct.Checked = true;
			this.chkMaxLanesOfSameProduct.CheckState = System.Windows.Forms.CheckState.Checked;
			resources.ApplyResources(this.chkMaxLanesOfSameProduct, "chkMaxLanesOfSameProduct");
			this.chkMaxLanesOfSameProduct.Name = "chkMaxLanesOfSameProduct";
			this.chkMaxLanesOfSameProduct.CheckedChanged += new System.EventHandler(this.chkMaxLanesOfSameProduct_CheckedChanged);
			// 
			// txtAccountNumber
			// 
			appearance73.BackColor = System.Drawing.SystemColors.Control;
			appearance73.BackColorDisabled = System.Drawing.SystemColors.Control;
			appearance73.ForeColor = System.Drawing.SystemColors.WindowText;
			appearance73.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.txtAccountNumber.Appearance = appearance73;
			this.txtAccountNumber.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtAccountNumber, "txtAccountNumber");
			this.txtAccountNumber.Name = "txtAccountNumber";
			this.txtAccountNumber.ReadOnly = true;
			// 
			// txtRoute
			// 
			appearance74.BackColor = System.Drawing.SystemColors.Control;
			appearance74.BackColorDisabled = System.Drawing.SystemColors.Control;
			appearance74.ForeColor = System.Drawing.SystemColors.WindowText;
			appearance74.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.txtRoute.Appearance = appearance74;
			this.txtRoute.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtRoute, "txtRoute");
			this.txtRoute.Name = "txtRoute";
			this.txtRoute.ReadOnly = true;
			// 
			// txtAccount
			// 
			appearance75.BackColor = System.Drawing.SystemColors.Control;
			appearance75.BackColorDisabled = System.Drawing.SystemColors.Control;
			appearance75.ForeColor = System.Drawing.SystemColors.WindowText;
			appearance75.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.txtAccount.Appearance = appearance75;
			this.txtAccount.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtAccount, "txtAccount");
			this.txtAccount.Name = "txtAccount";
			this.txtAccount.ReadOnly = true;
			// 
			// txtModel
			// 
			appearance76.BackColor = System.Drawing.SystemColors.Control;
			appearance76.BackColorDisabled = System.Drawing.SystemColors.Control;
			appearance76.ForeColor = System.Drawing.SystemColors.WindowText;
			appearance76.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.txtModel.Appearance = appearance76;
			this.txtModel.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtModel, "txtModel");
			this.txtModel.Name = "txtModel";
			this.txtModel.ReadOnly = true;
			// 
			// txtCategory
			// 
			appearance77.BackColor = System.Drawing.SystemColors.Control;
			appearance77.BackColorDisabled = System.Drawing.SystemColors.Control;
			appearance77.ForeColor = System.Drawing.SystemColors.WindowText;
			appearance77.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.txtCategory.Appearance = appearance77;
			this.txtCategory.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtCategory, "txtCategory");
			this.txtCategory.Name = "txtCategory";
			this.txtCategory.ReadOnly = true;
			// 
			// lblRoute
			// 
			appearance78.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance78, "appearance78");
			this.lblRoute.Appearance = appearance78;
			resources.ApplyResources(this.lblRoute, "lblRoute");
			this.lblRoute.Name = "lblRoute";
			// 
			// txtAsset
			// 
			appearance79.BackColor = System.Drawing.SystemColors.Control;
			appearance79.BackColorDisabled = System.Drawing.SystemColors.Control;
			appearance79.ForeColor = System.Drawing.SystemColors.WindowText;
			appearance79.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.txtAsset.Appearance = appearance79;
			this.txtAsset.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.txtAsset, "txtAsset");
			this.txtAsset.Name = "txtAsset";
			this.txtAsset.ReadOnly = true;
			// 
			// lblAccount
			// 
			appearance80.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance80, "appearance80");
			this.lblAccount.Appearance = appearance80;
			resources.ApplyResources(this.lblAccount, "lblAccount");
			this.lblAccount.Name = "lblAccount";
			// 
			// lblModel
			// 
			appearance81.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance81, "appearance81");
			this.lblModel.Appearance = appearance81;
			resources.ApplyResources(this.lblModel, "lblModel");
			this.lblModel.Name = "lblModel";
			// 
			// lblCategory
			// 
			appearance82.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance82, "appearance82");
			this.lblCategory.Appearance = appearance82;
			resources.ApplyResources(this.lblCategory, "lblCategory");
			this.lblCategory.Name = "lblCategory";
			// 
			// lblAccountNumber
			// 
			appearance83.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(appearance83, "appearance83");
			this.lblAccountNumber.Appearance = appearance83;
			resources.ApplyResources(this.lblAccountNumber, "lblAccountNumber");
			this.lblAccountNumber.Name = "lblAccountNumber";
			// 
			// lblMachine
			// 
			resources.ApplyResources(appearance84, "appearance84");
			this.lblMachine.Appearance = appearance84;
			resources.ApplyResources(this.lblMachine, "lblMachine");
			this.lblMachine.Name = "lblMachine";
			// 
			// ultraLabel1
			// 
			resources.ApplyResources(appearance85, "appearance85");
			this.ultraLabel1.Appearance = appearance85;
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// CurrrentLabel
			// 
			resources.ApplyResources(appearance86, "appearance86");
			this.CurrrentLabel.Appearance = appearance86;
			resources.ApplyResources(this.CurrrentLabel, "CurrrentLabel");
			this.CurrrentLabel.Name = "CurrrentLabel";
			// 
			// OptimizedLabel
			// 
			resources.ApplyResources(appearance87, "appearance87");
			this.OptimizedLabel.Appearance = appearance87;
			resources.ApplyResources(this.OptimizedLabel, "OptimizedLabel");
			this.OptimizedLabel.Name = "OptimizedLabel";
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// mainTabControl
			// 
			resources.ApplyResources(this.mainTabControl, "mainTabControl");
			this.mainTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
			this.mainTabControl.Controls.Add(this.ultraTabPageControl1);
			this.mainTabControl.Controls.Add(this.ultraTabPageControl2);
			this.mainTabControl.Controls.Add(this.ultraTabPageControl3);
			this.mainTabControl.Name = "mainTabControl";
			this.mainTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
			ultraTab1.Key = "MachinePlanogram";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			resources.ApplyResources(ultraTab1, "ultraTab1");
			ultraTab1.ForceApplyResources = "";
			ultraTab2.Key = "BestProducts";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			resources.ApplyResources(ultraTab2, "ultraTab2");
			ultraTab2.ForceApplyResources = "";
			ultraTab3.Key = "Log";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			resources.ApplyResources(ultraTab3, "ultraTab3");
			ultraTab3.ForceApplyResources = "";
			this.mainTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2,
			ultraTab3});
			// 
			// PlanogramOptimizationDetailForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.mainTabControl);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.toolStrip1);
			this.Name = "PlanogramOptimizationDetailForm";
			this.Load += new System.EventHandler(this.PlanogramOptimizationDetailForm_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.planogramPanel.ClientArea.ResumeLayout(false);
			this.planogramPanel.ResumeLayout(false);
			this.mainSplitter.Panel1.ResumeLayout(false);
			this.mainSplitter.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).EndInit();
			this.mainSplitter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridGroupLanes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPlanogram)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			this.bestProductsPanel.ClientArea.ResumeLayout(false);
			this.bestProductsPanel.ResumeLayout(false);
			this.productsSplitter.Panel1.ResumeLayout(false);
			this.productsSplitter.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.productsSplitter)).EndInit();
			this.productsSplitter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridGroupLanes2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridProducts)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			this.ultraTabPageControl3.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTargetLifeDays)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpOptimizeParameters)).EndInit();
			this.grpOptimizeParameters.ResumeLayout(false);
			this.grpOptimizeParameters.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkOnlySwapProductsInSameGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOnlyModelCategoryProducts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMaxLanesOfSameProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOnlyAccountCategoryProducts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkMaxLanesOfSameProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAsset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
			this.mainTabControl.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
