/*
 * Lets the user choose which bonus products a promotion applies to, by one of five kinds:
 * products, categories, groups, brands or families, each on its own tab with a checkbox grid. The
 * promotion passed to the constructor is held in a static property. On load, its five lists are
 * bound to the grids. A list not yet loaded is fetched through ClientProxy the first time its tab
 * is selected. Ticking an Active box in one grid disables the other four, so only one kind can be
 * edited at a time; on load, SetupGridLocks rebuilds that lock from the promotion's flags and
 * ticked items. Ticks are written straight into the promotion's lists, and the OK button only sets
 * the dialog result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.Model.Promotions;
using Promotion = Cytatra.VendSys.Model.Promotions.Promotion;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
	/// <summary>
	/// ControlBox, MaximizeBox and MinimizeBox are turned off in InitializeComponent, so the title
	/// bar has no close button and btnOk is the control on the form that ends the dialog.
	/// </summary>
	public class PromotionProductSelectionForm : BaseBlankForm
	{
		/// <summary>
		/// Holds designer-created components for disposal. InitializeComponent here assigns nothing
		/// to it, so Dispose finds it null and skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Its tab keys are Category, Group, Family, Brand and Product. They are set in
		/// InitializeComponent and looked up by string in SelectedTabChanged and SetupGridLocks, so
		/// all three places must use the same spelling.
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabProducts;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Cytatra.VendSys.UserControls.CustomListGrid gridCategories;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Cytatra.VendSys.UserControls.CustomListGrid gridGroups;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Cytatra.VendSys.UserControls.CustomListGrid gridFamilies;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		/// <summary>
		/// The product grid is the only grid that shares its tab page with another control,
		/// cmbProductSort.
		/// </summary>
		private Cytatra.VendSys.UserControls.CustomListGrid gridProducts;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Cytatra.VendSys.UserControls.CustomListGrid gridBrands;
		private System.Windows.Forms.Button btnOk;
		/// <summary>
		/// Its five items come from the resource file in a fixed order, and
		/// cmbProductSort_SelectedIndexChanged tests their indexes by number. Reordering the items
		/// changes which columns each choice shows.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbProductSort;

		/// <summary>
		/// Static, so constructing another instance replaces the promotion that every open instance
		/// and every later caller reads.
		/// </summary>
		public static Promotion SelectedPromotion { get; private set; }

		// constructor
		public PromotionProductSelectionForm(Promotion promotion)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The Load handler reads this property when the form is first shown. The promotion
			// must therefore be in place before Show or ShowDialog is called.
			SelectedPromotion = promotion;
		}

		private void PromotionProductSelectionForm_Load(object sender, EventArgs e)
		{
			// Lists not fetched yet are null here and stay unbound until their tab is opened.
			gridCategories.DataSource = SelectedPromotion.BonusProductCategories;
			gridGroups.DataSource = SelectedPromotion.BonusProductGroups;
			gridBrands.DataSource = SelectedPromotion.BonusProductBrands;
			gridFamilies.DataSource = SelectedPromotion.BonusProductFamilies;
			gridProducts.DataSource = SelectedPromotion.BonusPromotionProducts;

			// Each grid is passed to Binder.BindGrid with its list and a set of property names.
			// The product grid's set is longer, adding Number and the four classification
			// properties.
			Binder.BindGrid(gridCategories, SelectedPromotion.BonusProductCategories, new string[] { "Active", "Description" });
			Binder.BindGrid(gridGroups, SelectedPromotion.BonusProductGroups, new string[] { "Active", "Description" });
			Binder.BindGrid(gridBrands, SelectedPromotion.BonusProductBrands, new string[] { "Active", "Description" });
			Binder.BindGrid(gridFamilies, SelectedPromotion.BonusProductFamilies, new string[] { "Active", "Description" });
			Binder.BindGrid(gridProducts, SelectedPromotion.BonusPromotionProducts, new string[] { "Active", "Description", "Number", "ProductCategory", "ProductGroups", "ProductBrand", "ProductFamily" });

			// Runs after the grids are bound because selecting a tab here can raise
			// SelectedTabChanged, which may fetch and rebind that tab's list.
			SetupGridLocks(SelectedPromotion.HasBonusProducts,SelectedPromotion.HasBonusProductCategories,SelectedPromotion.HasBonusProductGroups,SelectedPromotion.HasBonusProductBrands,SelectedPromotion.HasBonusProductFamilies);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes the form when it is shown modally. The choices already
			// live in SelectedPromotion's lists, so nothing is copied here.
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Choosing Cancel does not undo any ticks, because they were already written into
		/// SelectedPromotion's lists while the user edited.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void tabProducts_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			// There is no Category case, so the category list is only what the promotion already
			// holds.
			switch (e.Tab.Key)
			{
				case "Product":
					// Null means not loaded; an empty list counts as loaded and is never fetched
					// again.
					if (SelectedPromotion.BonusPromotionProducts == null)
					{
						// The nine arguments are passed exactly as written. The returned products
						// are handed to the promotion, which then exposes them through
						// BonusPromotionProducts.
						SelectedPromotion.LoadBonusProduct(ClientProxy.Instance.GetProducts(false, false, 0, false, true, true, false, false, false));
						// The grid must be given the list again because it was bound while the
						// property was still null.
						gridProducts.DataSource = SelectedPromotion.BonusPromotionProducts;
						// update grid
						gridProducts.Rows.Refresh(RefreshRow.ReloadData);
						// Refreshing the rows with ReloadData makes them re-read the bound
						// objects, and Refresh then repaints the control.
						gridProducts.Refresh();
					}
					// The sort combo only acts on the product grid, so it is enabled only on this
					// tab.
					cmbProductSort.Enabled = true;
					break;

				// Group, Brand and Family follow the Product pattern: load once, rebind, refresh
				// and disable the sort combo. Selecting Category matches no case, so the combo
				// keeps whatever Enabled state the previous tab left it in.
				case "Group":
					if (SelectedPromotion.BonusProductGroups == null)
					{
						SelectedPromotion.LoadBonusProductGroups(ClientProxy.Instance.GetProductGroups(false));
						gridGroups.DataSource = SelectedPromotion.BonusProductGroups;
						// update grid
						gridGroups.Rows.Refresh(RefreshRow.ReloadData);
						gridGroups.Refresh();
					}
					cmbProductSort.Enabled = false;
					break;

				case "Brand":
					if (SelectedPromotion.BonusProductBrands == null)
					{
						SelectedPromotion.BonusLoadProductBrands( ClientProxy.Instance.GetBrands( false, false ) );
						gridBrands.DataSource = SelectedPromotion.BonusProductBrands;
						// update grid
						gridBrands.Rows.Refresh( RefreshRow.ReloadData );
						gridBrands.Refresh();
					}
					cmbProductSort.Enabled = false;
					break;

				case "Family":
					if (SelectedPromotion.BonusProductFamilies == null)
					{
						SelectedPromotion.BonusLoadProductFamilies(ClientProxy.Instance.GetProductFamilies(false));
						gridFamilies.DataSource = SelectedPromotion.BonusProductFamilies;
						// update grid
						gridFamilies.Rows.Refresh(RefreshRow.ReloadData);
						gridFamilies.Refresh();
					}
					cmbProductSort.Enabled = false;
					break;
			}
		}

		private void cmbProductSort_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Indexes 0 to 4 follow the order of cmbProductSort.Items. Each choice shows at most
			// one of the four classification columns. With no selection (index -1), no branch runs
			// and column visibility is left as it is.
			if (cmbProductSort.SelectedIndex == 0)  // Product
			{
				// Bands[0] is the top-level band of the product grid, where its columns live.
				UltraGridBand band = gridProducts.DisplayLayout.Bands[0];
				GridHelper.HideColumnIfExists(band, "Category");
				GridHelper.HideColumnIfExists(band, "Group");
				GridHelper.HideColumnIfExists(band, "Brand");
				GridHelper.HideColumnIfExists(band, "Family");
			}
			// These are separate ifs rather than else-if. SelectedIndex holds a single value, so
			// at most one block runs. For example, index 2 shows Group and hides Category, Brand
			// and Family.
			if (cmbProductSort.SelectedIndex == 1)  // Category
			{
				UltraGridBand band = gridProducts.DisplayLayout.Bands[0];
				GridHelper.ShowColumnIfExists(band, "Category");
				GridHelper.HideColumnIfExists(band, "Group");
				GridHelper.HideColumnIfExists(band, "Brand");
				GridHelper.HideColumnIfExists(band, "Family");
			}
			if (cmbProductSort.SelectedIndex == 2)  // Group
			{
				UltraGridBand band = gridProducts.DisplayLayout.Bands[0];
				GridHelper.HideColumnIfExists(band, "Category");
				GridHelper.ShowColumnIfExists(band, "Group");
				GridHelper.HideColumnIfExists(band, "Brand");
				GridHelper.HideColumnIfExists(band, "Family");
			}
			if (cmbProductSort.SelectedIndex == 3)  // Brand
			{
				UltraGridBand band = gridProducts.DisplayLayout.Bands[0];
				GridHelper.HideColumnIfExists(band, "Category");
				GridHelper.HideColumnIfExists(band, "Group");
				GridHelper.ShowColumnIfExists(band, "Brand");
				GridHelper.HideColumnIfExists(band, "Family");
			}
			if (cmbProductSort.SelectedIndex == 4)  // Family
			{
				UltraGridBand band = gridProducts.DisplayLayout.Bands[0];
				GridHelper.HideColumnIfExists(band, "Category");
				GridHelper.HideColumnIfExists(band, "Group");
				GridHelper.HideColumnIfExists(band, "Brand");
				GridHelper.ShowColumnIfExists(band, "Family");
			}
			
		}

        /// <summary>
        /// The Category, Group, Family and Brand layouts differ only in the header text given to
        /// Description. The product layout also keeps Number.
        /// </summary>
        private void gridCategories_InitializeLayout( object sender, InitializeLayoutEventArgs e )
		{
			UltraGridBand category = e.Layout.Bands[0];

			// Two header lines let the caption wrap.
			category.ColHeaderLines = 2;

			GridHelper.KeepNamedColumnsInBand(category, "Description", "Active");
			// This changes only the header text. The key stays Description, which
			// Columns["Description"] below relies on.
			GridHelper.RenameColumnIfExists(category, "Description", "Category");
			GridHelper.RenameColumnIfExists(category, "Active", "");
			// 25 pixels is enough for the checkbox column with its blank header.
			GridHelper.SetColumnMaxWidth(category, "Active", 25);
			GridHelper.SetColumnFixedWidths(category);
			// Runs after SetColumnFixedWidths so the description column alone drops any maximum
			// width and can take the remaining space.
			category.Columns["Description"].ResetMaxWidth();
			GridHelper.FormatGridColumns( gridCategories, false );
			// Auto-sizing comes last, so it works with the final header texts and width limits.
			// VisibleRows sizes from the rows currently on screen rather than from every row.
			GridHelper.AutoSizeGrid(gridCategories, PerformAutoSizeType.VisibleRows);
		}

        /// <summary>
        /// Only Active edits matter. The whole list is scanned, so the other grids stay locked
        /// while any category is ticked and unlock only when the last one is cleared.
        /// </summary>
        private void gridCategories_AfterCellUpdate( object sender, CellEventArgs e )
		{
			if (e.Cell.Column.Key == "Active")
			{
				bool block = false;
				// The list is this grid's data source, so the edited row's new Active value is
				// already in the list when the scan runs.
				foreach (Promotion.ListItem listRow in SelectedPromotion.BonusProductCategories)
				{
					if (listRow.Active)
					{
						block = true;
					}
				}
				// Example: with three categories and only the second one ticked, block ends true.
				// Unticking that row leaves none ticked, so all four other grids are enabled
				// again.
				if (block == true)
				{
					// gridCategories itself is left enabled, so its ticks can still be cleared to
					// release the lock.
					gridProducts.Enabled = false;
					gridGroups.Enabled = false;
					gridFamilies.Enabled = false;
					gridBrands.Enabled = false;
				}
				else
				{
					gridProducts.Enabled = true;
					gridGroups.Enabled = true;
					gridFamilies.Enabled = true;
					gridBrands.Enabled = true;
				}
			}
		}

        /// <summary>
        /// InitializeLayout is raised when a data source is set. This layout therefore runs again
        /// after SelectedTabChanged rebinds a freshly loaded group list.
        /// </summary>
        private void gridGroups_InitializeLayout( object sender, InitializeLayoutEventArgs e )
		{

			UltraGridBand group = e.Layout.Bands[0];

			group.ColHeaderLines = 2;

			GridHelper.KeepNamedColumnsInBand(group, "Description", "Active");
			// This changes only the header text. The key stays Description for the lookup below.
			GridHelper.RenameColumnIfExists(group, "Description", "Group");
			GridHelper.RenameColumnIfExists(group, "Active", "");
			GridHelper.SetColumnMaxWidth(group, "Active", 25);
			GridHelper.SetColumnFixedWidths(group);
			// Runs after SetColumnFixedWidths so the description column can widen.
			group.Columns["Description"].ResetMaxWidth();
			GridHelper.FormatGridColumns( gridGroups, false );
			GridHelper.AutoSizeGrid(gridGroups, PerformAutoSizeType.VisibleRows);
		}

        /// <summary>
        /// The whole group list is scanned, so the other grids unlock only when no group is ticked.
        /// </summary>
        private void gridGroups_AfterCellUpdate( object sender, CellEventArgs e )
		{
			if (e.Cell.Column.Key == "Active")
			{
				bool block = false;
				// The loop does not stop at the first ticked row. The result is the same either
				// way, because block only ever turns true.
				foreach (Promotion.ListItem listRow in SelectedPromotion.BonusProductGroups)
				{
					if (listRow.Active)
					{
						block = true;
					}
				}
				if (block == true)
				{
					// gridGroups is left out of this list, so the group that holds the lock stays
					// editable.
					gridProducts.Enabled = false;
					gridFamilies.Enabled = false;
					gridBrands.Enabled = false;
					gridCategories.Enabled = false;
				}
				else
				{
					gridProducts.Enabled = true;
					gridFamilies.Enabled = true;
					gridBrands.Enabled = true;
					gridCategories.Enabled = true;
				}
			}
		}

        private void gridFamilies_InitializeLayout( object sender, InitializeLayoutEventArgs e )
		{
			UltraGridBand family = e.Layout.Bands[0];

			family.ColHeaderLines = 2;

			GridHelper.KeepNamedColumnsInBand(family, "Description", "Active");
			// This changes only the header text. The key stays Description for the lookup below.
			GridHelper.RenameColumnIfExists(family, "Description", "Family");
			GridHelper.RenameColumnIfExists(family, "Active", "");
			GridHelper.SetColumnMaxWidth(family, "Active", 25);
			GridHelper.SetColumnFixedWidths(family);
			// Runs after SetColumnFixedWidths so the description column can widen.
			family.Columns["Description"].ResetMaxWidth();

			GridHelper.FormatGridColumns( gridFamilies, false );
			GridHelper.AutoSizeGrid(gridFamilies, PerformAutoSizeType.VisibleRows);
		}

        /// <summary>
        /// The whole family list is scanned, so the other grids unlock only when no family is
        /// ticked.
        /// </summary>
        private void gridFamilies_AfterCellUpdate( object sender, CellEventArgs e )
		{
			if (e.Cell.Column.Key == "Active")
			{
				bool block = false;
				foreach (Promotion.ListItem listRow in SelectedPromotion.BonusProductFamilies)
				{
					if (listRow.Active)
					{
						block = true;
					}
				}
				if (block == true)
				{
					// gridFamilies is left out of this list, so family ticks can still be changed
					// while the others are locked.
					gridProducts.Enabled = false;
					gridGroups.Enabled = false;
					gridBrands.Enabled = false;
					gridCategories.Enabled = false;
				}
				else
				{
					gridProducts.Enabled = true;
					gridGroups.Enabled = true;
					gridBrands.Enabled = true;
					gridCategories.Enabled = true;
				}
			}
		}

        private void gridBrands_InitializeLayout( object sender, InitializeLayoutEventArgs e )
		{
			UltraGridBand band = e.Layout.Bands[0];

			band.ColHeaderLines = 2;

			GridHelper.KeepNamedColumnsInBand(band, "Description", "Active");
			// This changes only the header text. The key stays Description for the lookup below.
			GridHelper.RenameColumnIfExists(band, "Description", "Brand");
			GridHelper.RenameColumnIfExists(band, "Active", "");
			GridHelper.SetColumnMaxWidth(band, "Active", 25);
			GridHelper.SetColumnFixedWidths(band);
			// Runs after SetColumnFixedWidths so the description column can widen.
			band.Columns["Description"].ResetMaxWidth();

			GridHelper.FormatGridColumns( gridBrands, false );
			GridHelper.AutoSizeGrid(gridBrands, PerformAutoSizeType.VisibleRows);
		}

        /// <summary>
        /// The whole brand list is scanned, so the other grids unlock only when no brand is ticked.
        /// </summary>
        private void gridBrands_AfterCellUpdate( object sender, CellEventArgs e )
		{
			if (e.Cell.Column.Key == "Active")
			{
				bool block = false;
				foreach (Promotion.ListItem listRow in SelectedPromotion.BonusProductBrands)
				{
					if (listRow.Active)
					{
						block = true;
					}
				}
				if (block == true)
				{
					// Only the four other grids are switched here; gridBrands keeps its own state.
					gridProducts.Enabled = false;
					gridGroups.Enabled = false;
					gridFamilies.Enabled = false;
					gridCategories.Enabled = false;
				}
				else
				{
					gridProducts.Enabled = true;
					gridGroups.Enabled = true;
					gridFamilies.Enabled = true;
					gridCategories.Enabled = true;
				}
			}
		}

        private void gridProducts_InitializeLayout( object sender, InitializeLayoutEventArgs e )
		{

			UltraGridBand band = e.Layout.Bands[0];

			band.ColHeaderLines = 2;

			// Number is kept here, so products show three columns where the other grids show two.
			GridHelper.KeepNamedColumnsInBand(band, "Description", "Active", "Number");
			// This changes only the header text. The key stays Description, which the
			// Columns["Description"] lookup below relies on.
			GridHelper.RenameColumnIfExists(band, "Description", "Product");
			GridHelper.RenameColumnIfExists(band, "Active", "");
			GridHelper.SetColumnMaxWidth(band, "Active", 25);
			GridHelper.SetColumnFixedWidths(band);
			// Runs after SetColumnFixedWidths so the description column can widen.
			band.Columns["Description"].ResetMaxWidth();
			GridHelper.FormatGridColumns( gridProducts, false );
			GridHelper.AutoSizeGrid(gridProducts, PerformAutoSizeType.VisibleRows);
		}
		
        /// <summary>
        /// Product rows are Promotion.Product items rather than ListItem. The rule is the same: any
        /// ticked product keeps the other four grids disabled.
        /// </summary>
        private void gridProducts_AfterCellUpdate( object sender, CellEventArgs e )
		{
			if (e.Cell.Column.Key == "Active")
			{
				bool block = false;
				// The loop variable is Promotion.Product, so each element of
				// BonusPromotionProducts is cast to that type as the loop runs.
				foreach (Promotion.Product listRow in SelectedPromotion.BonusPromotionProducts)
				{
					if (listRow.Active)
					{
						block = true;
					}
				}
				if (block == true)
				{
					// gridProducts is not touched, so product ticks can still be changed while the
					// other kinds are locked.
					gridGroups.Enabled = false;
					gridFamilies.Enabled = false;
					gridBrands.Enabled = false;
					gridCategories.Enabled = false;
				}
				else
				{
					gridGroups.Enabled = true;
					gridFamilies.Enabled = true;
					gridBrands.Enabled = true;
					gridCategories.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Kinds are checked in a fixed priority: products, categories, groups, brands, then
		/// families. The first kind with its flag set or any active item in its loaded list wins.
		/// Its tab is selected and the other four grids are disabled. Lists still null are treated
		/// as having no active items. If nothing matches, the Category tab is shown and all grids
		/// are enabled.
		/// </summary>
		private void SetupGridLocks(bool hasProducts,bool hasCategories, bool hasGroups, bool hasBrands, bool hasFamilies)
		{
			// The Where, ToList and Count test is true when at least one item is ticked. Example:
			// hasProducts is false and the product list is null, but one of two categories is
			// active. This branch fails, and the next one selects the Category tab and disables
			// the other four grids.
			if (hasProducts || (SelectedPromotion.BonusPromotionProducts != null && SelectedPromotion.BonusPromotionProducts.Where(b => b.Active == true).ToList().Count != 0))
			{
				// Setting SelectedTab raises SelectedTabChanged. When hasProducts is true but the
				// list is still null, this selection is what fetches the product list.
				tabProducts.SelectedTab = tabProducts.Tabs["Product"];

				gridFamilies.Enabled = false;
				gridBrands.Enabled = false;
				gridCategories.Enabled = false;
				gridGroups.Enabled = false;
			}
			else if (hasCategories || (SelectedPromotion.BonusProductCategories != null && SelectedPromotion.BonusProductCategories.Where(b => b.Active == true).ToList().Count != 0))
			{
				// The category list is never fetched by SelectedTabChanged. This branch therefore
				// relies on hasCategories or on categories the promotion already holds.
				tabProducts.SelectedTab = tabProducts.Tabs["Category"];

				gridProducts.Enabled = false;
				gridFamilies.Enabled = false;
				gridBrands.Enabled = false;
				gridGroups.Enabled = false;
			}
			else if (hasGroups || (SelectedPromotion.BonusProductGroups != null && SelectedPromotion.BonusProductGroups.Where(b => b.Active == true).ToList().Count != 0))
			{
				tabProducts.SelectedTab = tabProducts.Tabs["Group"];
				
				gridProducts.Enabled = false;
				gridFamilies.Enabled = false;
				gridBrands.Enabled = false;
				gridCategories.Enabled = false;
			}
			else if (hasBrands || (SelectedPromotion.BonusProductBrands != null && SelectedPromotion.BonusProductBrands.Where(b => b.Active == true).ToList().Count != 0))
			{
				tabProducts.SelectedTab = tabProducts.Tabs["Brand"];
				
				gridProducts.Enabled = false;
				gridFamilies.Enabled = false;
				gridCategories.Enabled = false;
				gridGroups.Enabled = false;
			}
			else if (hasFamilies || (SelectedPromotion.BonusProductFamilies != null && SelectedPromotion.BonusProductFamilies.Where(b => b.Active == true).ToList().Count != 0))
			{
				tabProducts.SelectedTab = tabProducts.Tabs["Family"];

				gridProducts.Enabled = false;
				gridBrands.Enabled = false;
				gridCategories.Enabled = false;
				gridGroups.Enabled = false;
			}
			else
			{
				// Nothing is locked, so every grid is enabled and the first tab, Category, is
				// shown.
				tabProducts.SelectedTab = tabProducts.Tabs["Category"];

				gridProducts.Enabled = true;
				gridBrands.Enabled = true;
				gridCategories.Enabled = true;
				gridGroups.Enabled = true;
				gridFamilies.Enabled = true;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only when disposing is true. The base class is called in
			// both cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Layout, captions and images come from the form's resource file through ApplyResources,
		/// so positions and texts do not appear in this code. Each grid gets the same appearance
		/// settings, and its AfterCellUpdate and InitializeLayout handlers are attached here. Tabs
		/// are added in the order Category, Group, Family, Brand, Product, while the ultraTab
		/// variable numbers follow a different order.
		/// </summary>
		private void InitializeComponent()
		{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromotionProductSelectionForm));
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridCategories = new Cytatra.VendSys.UserControls.CustomListGrid();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridGroups = new Cytatra.VendSys.UserControls.CustomListGrid();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridFamilies = new Cytatra.VendSys.UserControls.CustomListGrid();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.gridBrands = new Cytatra.VendSys.UserControls.CustomListGrid();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cmbProductSort = new System.Windows.Forms.ComboBox();
			this.gridProducts = new Cytatra.VendSys.UserControls.CustomListGrid();
			this.tabProducts = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.btnOk = new System.Windows.Forms.Button();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridCategories)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridGroups)).BeginInit();
			this.ultraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFamilies)).BeginInit();
			this.ultraTabPageControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridBrands)).BeginInit();
			this.ultraTabPageControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabProducts)).BeginInit();
			this.tabProducts.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.gridCategories);
			resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			// 
			// gridCategories
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridCategories.DisplayLayout.Appearance = appearance1;
			this.gridCategories.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridCategories.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.gridCategories.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridCategories.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.gridCategories.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridCategories.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.gridCategories.DisplayLayout.MaxColScrollRegions = 1;
			this.gridCategories.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridCategories.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridCategories.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.gridCategories.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridCategories.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.gridCategories.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridCategories.DisplayLayout.Override.CellAppearance = appearance8;
			this.gridCategories.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridCategories.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.gridCategories.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			resources.ApplyResources(appearance10, "appearance10");
			this.gridCategories.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.gridCategories.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridCategories.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.gridCategories.DisplayLayout.Override.RowAppearance = appearance11;
			this.gridCategories.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridCategories.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.gridCategories.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridCategories.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridCategories.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.gridCategories, "gridCategories");
			this.gridCategories.Name = "gridCategories";
			this.gridCategories.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridCategories_AfterCellUpdate);
			this.gridCategories.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCategories_InitializeLayout);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.gridGroups);
			resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			// 
			// gridGroups
			// 
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridGroups.DisplayLayout.Appearance = appearance13;
			this.gridGroups.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridGroups.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance14.BorderColor = System.Drawing.SystemColors.Window;
			this.gridGroups.DisplayLayout.GroupByBox.Appearance = appearance14;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridGroups.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.gridGroups.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance16.BackColor2 = System.Drawing.SystemColors.Control;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridGroups.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
			this.gridGroups.DisplayLayout.MaxColScrollRegions = 1;
			this.gridGroups.DisplayLayout.MaxRowScrollRegions = 1;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridGroups.DisplayLayout.Override.ActiveCellAppearance = appearance17;
			appearance18.BackColor = System.Drawing.SystemColors.Highlight;
			appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridGroups.DisplayLayout.Override.ActiveRowAppearance = appearance18;
			this.gridGroups.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridGroups.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			this.gridGroups.DisplayLayout.Override.CardAreaAppearance = appearance19;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridGroups.DisplayLayout.Override.CellAppearance = appearance20;
			this.gridGroups.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridGroups.DisplayLayout.Override.CellPadding = 0;
			appearance21.BackColor = System.Drawing.SystemColors.Control;
			appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance21.BorderColor = System.Drawing.SystemColors.Window;
			this.gridGroups.DisplayLayout.Override.GroupByRowAppearance = appearance21;
			resources.ApplyResources(appearance22, "appearance22");
			this.gridGroups.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.gridGroups.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridGroups.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			this.gridGroups.DisplayLayout.Override.RowAppearance = appearance23;
			this.gridGroups.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridGroups.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			this.gridGroups.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridGroups.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridGroups.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.gridGroups, "gridGroups");
			this.gridGroups.Name = "gridGroups";
			this.gridGroups.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridGroups_AfterCellUpdate);
			this.gridGroups.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridGroups_InitializeLayout);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.gridFamilies);
			resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			// 
			// gridFamilies
			// 
			appearance25.BackColor = System.Drawing.SystemColors.Window;
			appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridFamilies.DisplayLayout.Appearance = appearance25;
			this.gridFamilies.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridFamilies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance26.BorderColor = System.Drawing.SystemColors.Window;
			this.gridFamilies.DisplayLayout.GroupByBox.Appearance = appearance26;
			appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridFamilies.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
			this.gridFamilies.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance28.BackColor2 = System.Drawing.SystemColors.Control;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridFamilies.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
			this.gridFamilies.DisplayLayout.MaxColScrollRegions = 1;
			this.gridFamilies.DisplayLayout.MaxRowScrollRegions = 1;
			appearance29.BackColor = System.Drawing.SystemColors.Window;
			appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridFamilies.DisplayLayout.Override.ActiveCellAppearance = appearance29;
			appearance30.BackColor = System.Drawing.SystemColors.Highlight;
			appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridFamilies.DisplayLayout.Override.ActiveRowAppearance = appearance30;
			this.gridFamilies.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridFamilies.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance31.BackColor = System.Drawing.SystemColors.Window;
			this.gridFamilies.DisplayLayout.Override.CardAreaAppearance = appearance31;
			appearance32.BorderColor = System.Drawing.Color.Silver;
			appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridFamilies.DisplayLayout.Override.CellAppearance = appearance32;
			this.gridFamilies.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridFamilies.DisplayLayout.Override.CellPadding = 0;
			appearance33.BackColor = System.Drawing.SystemColors.Control;
			appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance33.BorderColor = System.Drawing.SystemColors.Window;
			this.gridFamilies.DisplayLayout.Override.GroupByRowAppearance = appearance33;
			resources.ApplyResources(appearance34, "appearance34");
			this.gridFamilies.DisplayLayout.Override.HeaderAppearance = appearance34;
			this.gridFamilies.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridFamilies.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance35.BackColor = System.Drawing.SystemColors.Window;
			appearance35.BorderColor = System.Drawing.Color.Silver;
			this.gridFamilies.DisplayLayout.Override.RowAppearance = appearance35;
			this.gridFamilies.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridFamilies.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
			this.gridFamilies.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridFamilies.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridFamilies.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.gridFamilies, "gridFamilies");
			this.gridFamilies.Name = "gridFamilies";
			this.gridFamilies.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridFamilies_AfterCellUpdate);
			this.gridFamilies.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridFamilies_InitializeLayout);
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Controls.Add(this.gridBrands);
			resources.ApplyResources(this.ultraTabPageControl5, "ultraTabPageControl5");
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			// 
			// gridBrands
			// 
			appearance37.BackColor = System.Drawing.SystemColors.Window;
			appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridBrands.DisplayLayout.Appearance = appearance37;
			this.gridBrands.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridBrands.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance38.BorderColor = System.Drawing.SystemColors.Window;
			this.gridBrands.DisplayLayout.GroupByBox.Appearance = appearance38;
			appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridBrands.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
			this.gridBrands.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance40.BackColor2 = System.Drawing.SystemColors.Control;
			appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridBrands.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
			this.gridBrands.DisplayLayout.MaxColScrollRegions = 1;
			this.gridBrands.DisplayLayout.MaxRowScrollRegions = 1;
			appearance41.BackColor = System.Drawing.SystemColors.Window;
			appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridBrands.DisplayLayout.Override.ActiveCellAppearance = appearance41;
			appearance42.BackColor = System.Drawing.SystemColors.Highlight;
			appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridBrands.DisplayLayout.Override.ActiveRowAppearance = appearance42;
			this.gridBrands.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridBrands.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance43.BackColor = System.Drawing.SystemColors.Window;
			this.gridBrands.DisplayLayout.Override.CardAreaAppearance = appearance43;
			appearance44.BorderColor = System.Drawing.Color.Silver;
			appearance44.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridBrands.DisplayLayout.Override.CellAppearance = appearance44;
			this.gridBrands.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridBrands.DisplayLayout.Override.CellPadding = 0;
			appearance45.BackColor = System.Drawing.SystemColors.Control;
			appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance45.BorderColor = System.Drawing.SystemColors.Window;
			this.gridBrands.DisplayLayout.Override.GroupByRowAppearance = appearance45;
			resources.ApplyResources(appearance46, "appearance46");
			this.gridBrands.DisplayLayout.Override.HeaderAppearance = appearance46;
			this.gridBrands.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridBrands.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance47.BackColor = System.Drawing.SystemColors.Window;
			appearance47.BorderColor = System.Drawing.Color.Silver;
			this.gridBrands.DisplayLayout.Override.RowAppearance = appearance47;
			this.gridBrands.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance48.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridBrands.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
			this.gridBrands.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridBrands.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridBrands.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.gridBrands, "gridBrands");
			this.gridBrands.Name = "gridBrands";
			this.gridBrands.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridBrands_AfterCellUpdate);
			this.gridBrands.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBrands_InitializeLayout);
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.cmbProductSort);
			this.ultraTabPageControl4.Controls.Add(this.gridProducts);
			resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			// 
			// cmbProductSort
			// 
			resources.ApplyResources(this.cmbProductSort, "cmbProductSort");
			this.cmbProductSort.FormattingEnabled = true;
			this.cmbProductSort.Items.AddRange(new object[] {
			resources.GetString("cmbProductSort.Items"),
			resources.GetString("cmbProductSort.Items1"),
			resources.GetString("cmbProductSort.Items2"),
			resources.GetString("cmbProductSort.Items3"),
			resources.GetString("cmbProductSort.Items4")});
			this.cmbProductSort.Name = "cmbProductSort";
			this.cmbProductSort.SelectedIndexChanged += new System.EventHandler(this.cmbProductSort_SelectedIndexChanged);
			// 
			// gridProducts
			// 
			appearance49.BackColor = System.Drawing.SystemColors.Window;
			appearance49.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridProducts.DisplayLayout.Appearance = appearance49;
			this.gridProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance50.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance50.BorderColor = System.Drawing.SystemColors.Window;
			this.gridProducts.DisplayLayout.GroupByBox.Appearance = appearance50;
			appearance51.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance51;
			this.gridProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance52.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance52.BackColor2 = System.Drawing.SystemColors.Control;
			appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance52.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance52;
			this.gridProducts.DisplayLayout.MaxColScrollRegions = 1;
			this.gridProducts.DisplayLayout.MaxRowScrollRegions = 1;
			appearance53.BackColor = System.Drawing.SystemColors.Window;
			appearance53.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridProducts.DisplayLayout.Override.ActiveCellAppearance = appearance53;
			appearance54.BackColor = System.Drawing.SystemColors.Highlight;
			appearance54.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridProducts.DisplayLayout.Override.ActiveRowAppearance = appearance54;
			this.gridProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance55.BackColor = System.Drawing.SystemColors.Window;
			this.gridProducts.DisplayLayout.Override.CardAreaAppearance = appearance55;
			appearance56.BorderColor = System.Drawing.Color.Silver;
			appearance56.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridProducts.DisplayLayout.Override.CellAppearance = appearance56;
			this.gridProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridProducts.DisplayLayout.Override.CellPadding = 0;
			appearance57.BackColor = System.Drawing.SystemColors.Control;
			appearance57.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance57.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance57.BorderColor = System.Drawing.SystemColors.Window;
			this.gridProducts.DisplayLayout.Override.GroupByRowAppearance = appearance57;
			resources.ApplyResources(appearance58, "appearance58");
			this.gridProducts.DisplayLayout.Override.HeaderAppearance = appearance58;
			this.gridProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance59.BackColor = System.Drawing.SystemColors.Window;
			appearance59.BorderColor = System.Drawing.Color.Silver;
			this.gridProducts.DisplayLayout.Override.RowAppearance = appearance59;
			this.gridProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance60.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance60;
			this.gridProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridProducts.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.gridProducts, "gridProducts");
			this.gridProducts.Name = "gridProducts";
			this.gridProducts.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridProducts_AfterCellUpdate);
			this.gridProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProducts_InitializeLayout);
			// 
			// tabProducts
			// 
			resources.ApplyResources(this.tabProducts, "tabProducts");
			this.tabProducts.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabProducts.Controls.Add(this.ultraTabPageControl1);
			this.tabProducts.Controls.Add(this.ultraTabPageControl2);
			this.tabProducts.Controls.Add(this.ultraTabPageControl3);
			this.tabProducts.Controls.Add(this.ultraTabPageControl4);
			this.tabProducts.Controls.Add(this.ultraTabPageControl5);
			this.tabProducts.Name = "tabProducts";
			this.tabProducts.SharedControlsPage = this.ultraTabSharedControlsPage1;
			ultraTab1.Key = "Category";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			resources.ApplyResources(ultraTab1, "ultraTab1");
			ultraTab1.ForceApplyResources = "";
			ultraTab2.Key = "Group";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			resources.ApplyResources(ultraTab2, "ultraTab2");
			ultraTab2.ForceApplyResources = "";
			ultraTab3.Key = "Family";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			resources.ApplyResources(ultraTab3, "ultraTab3");
			ultraTab3.ForceApplyResources = "";
			ultraTab5.Key = "Brand";
			ultraTab5.TabPage = this.ultraTabPageControl5;
			resources.ApplyResources(ultraTab5, "ultraTab5");
			ultraTab5.ForceApplyResources = "";
			ultraTab4.Key = "Product";
			ultraTab4.TabPage = this.ultraTabPageControl4;
			resources.ApplyResources(ultraTab4, "ultraTab4");
			ultraTab4.ForceApplyResources = "";
			this.tabProducts.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2,
			ultraTab3,
			ultraTab5,
			ultraTab4});
			this.tabProducts.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabProducts_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// PromotionProductSelectionForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.tabProducts);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PromotionProductSelectionForm";
			this.Load += new System.EventHandler(this.PromotionProductSelectionForm_Load);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridCategories)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridGroups)).EndInit();
			this.ultraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridFamilies)).EndInit();
			this.ultraTabPageControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridBrands)).EndInit();
			this.ultraTabPageControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridProducts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabProducts)).EndInit();
			this.tabProducts.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

	}
}
