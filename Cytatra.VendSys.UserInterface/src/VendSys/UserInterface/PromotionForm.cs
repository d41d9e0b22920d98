/*
 * Provides a Windows Forms screen for browsing and editing promotions: a list grid is filled from
 * the web service proxy, and clicking a row loads one full Promotion whose fields and child
 * collections are bound to editors, check boxes, radio buttons and seven selection grids. The form
 * moves among search, view and edit modes through overrides of the base data form. Loading a
 * record ends in view mode, and the New button or any cell edit in a selection grid moves it to
 * edit mode, which needs the AddPromotion permission. Saving sends SelectedPromotion back through
 * the proxy and refreshes the list. The AfterCellUpdate handlers keep the selection grids mutually
 * exclusive: ticking Active in the product, brand, family or group grid disables the other
 * product-side grids, and the accounts and account-groups grids disable each other.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Promotions;
using Cytatra.VendSys.WebServiceProxy;


namespace Cytatra.VendSys.UserInterface
{
    public partial class PromotionForm : BaseDataForm
    {
        #region Controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkIncludeInactive;
        private Infragistics.Win.Misc.UltraLabel lblMaxPt1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numBonusMaximum;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numBonusDollar;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numBonusPercent;
        private Cytatra.VendSys.UserControls.CustomListGrid gridAccounts;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabProducts;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private System.Windows.Forms.RadioButton rdPromoTypeOne;
        private System.Windows.Forms.RadioButton rdPromoTypeTwo;
        private System.Windows.Forms.RadioButton rdPromoTypeThree;
        private System.Windows.Forms.RadioButton rdPromoTypeFour;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numTypeThreeMinimum;
        private Infragistics.Win.Misc.UltraLabel lblTypeTwoGet;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numTypeFourBonusPercent;
        private Infragistics.Win.Misc.UltraLabel lblTypeFourPercent;
        private Infragistics.Win.Misc.UltraLabel lblTypeFourGet;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numTypeFourMinimum;
        private System.Windows.Forms.GroupBox grpPromoType;
        private Infragistics.Win.Misc.UltraLabel lblMaxPt2;
        private Cytatra.VendSys.UserControls.CustomListGrid gridGroups;
        private Cytatra.VendSys.UserControls.CustomListGrid gridFamilies;
        private Cytatra.VendSys.UserControls.CustomListGrid gridBrands;
        private Cytatra.VendSys.UserControls.CustomListGrid gridProducts;
        private System.Windows.Forms.LinkLabel lblPromoTypeThreeLink;
        private Infragistics.Win.Misc.UltraLabel lblPromoTypeThreeBonusProducts;
        private System.Windows.Forms.CheckBox chkAllAccounts;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpEndDate;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpStartDate;
        private System.Windows.Forms.CheckBox chkCanBeCombined;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.CheckBox chkActive;
        private Infragistics.Win.Misc.UltraLabel lblPromoTypeFourBonusProducts;
        private Infragistics.Win.Misc.UltraLabel lblTypeTwoFree;
        private System.Windows.Forms.LinkLabel lblPromoTypeFourLink;
        private Cytatra.VendSys.UserControls.CustomListGrid gridCategories;
        private Cytatra.VendSys.UserControls.CustomListGrid gridPromotions;
        private System.Windows.Forms.ComboBox cmbProductSort;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numTypeThreeBonusUnits;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numFixedPrice;
        private System.Windows.Forms.RadioButton rdPromoTypeFive;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabAccount;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Cytatra.VendSys.UserControls.CustomListGrid gridAccountGroups;
        private Infragistics.Win.Misc.UltraLabel lblType5PerUnit;
        private Infragistics.Win.Misc.UltraLabel lblType2PerUnit;

        #endregion

        #region Private Variables

        /// <summary>
        /// Holds the last list fetched for the promotion grid; TryLoadPromotions replaces it and
        /// rebinds the grid each time, so the starting empty list is only seen before the first
        /// load.
        /// </summary>
        private List<Promotion> promotions = new List<Promotion>();

        #endregion

        #region Constructor

        public PromotionForm( )
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The promotion currently shown in the editors. LoadPromotion sets it to null before
        /// fetching and then replaces it, and OnSave and the AfterCellUpdate handlers all read its
        /// collections, so they depend on a record having been loaded.
        /// </summary>
        private Promotion SelectedPromotion { get; set; }

        #endregion

        #region Form Events

        private void PromotionForm_Load( object sender, EventArgs e )
        {
            // The list load is handed to ClientProxy.TryCatch with the form's Cursor and an error
            // message instead of being called directly, unlike the reload in OnSave.
            ClientProxy.TryCatch( TryLoadPromotions, Cursor, "Error loading promotions" );

            // This form hides the base Search and Delete buttons; records are chosen by clicking a
            // row in the promotion grid.
            SearchButtonVisible = false;
            DeleteButtonVisible = false;

            // Search mode disables the editors and turns the New button on, so the permission
            // check below has to come after it to be able to take the button away again.
            EnterSearchMode();

            // Is the operator allowed to add a new promotion? Remove the new button option if they are not!
            if ( !Security.HasPermission( Permission.AddPromotion ) )
            {
                NewButtonEnabled = false;
                NewButtonVisible = false;
            }
        }

        private void TryLoadPromotions( )
        {
            // Fetches with the fixed first argument 0 and the include-inactive box as the second;
            // the box's state is read at call time, so it affects the list only when this method
            // next runs.
            promotions = ClientProxy.Instance.GetPromotions(0,chkIncludeInactive.Checked);
            gridPromotions.DataSource = promotions;
        }

        /// <summary>
        /// Loads the specified promotion data and populates the window.
        /// </summary>
        /// <param name="id">The promotion id to load.</param>
        private void LoadPromotion( int id )
        {
            // Shows the wait cursor for the blocking proxy call; the default cursor is restored at
            // the end of this method.
            Cursor.Current = Cursors.WaitCursor;
            // The current record and every grid's data source are cleared first, so the grids drop
            // the old rows before the new collections are attached.
            SelectedPromotion = null;
            gridCategories.DataSource = null;
            gridGroups.DataSource = null;
            gridBrands.DataSource = null;
            gridFamilies.DataSource = null;
            gridProducts.DataSource = null;
            gridAccounts.DataSource = null;
            gridAccountGroups.DataSource = null;

            // Reset the tab pages to the first tab
            tabProducts.SelectedTab = tabProducts.Tabs["Category"];
            tabAccount.SelectedTab = tabAccount.Tabs["Account"];
            cmbProductSort.Enabled = false;
            cmbProductSort.SelectedIndex = 0;

            // Get the promotion
            SelectedPromotion = ClientProxy.Instance.GetPromotion( id );

            // Default values
           chkAllAccounts.Checked = true;

            // Load up the grids
            gridCategories.DataSource = SelectedPromotion.ProductCategories;
            // Each grid's DataSource is pointed at the matching collection of the fetched
            // promotion, which makes the grid rows the same items that the AfterCellUpdate
            // handlers later scan in SelectedPromotion.
            gridGroups.DataSource = SelectedPromotion.ProductGroups;
            gridBrands.DataSource = SelectedPromotion.ProductBrands;
            gridFamilies.DataSource = SelectedPromotion.ProductFamilies;
            gridProducts.DataSource = SelectedPromotion.PromotionProducts;
            gridAccounts.DataSource = SelectedPromotion.PromotionAccounts;
            gridAccountGroups.DataSource = SelectedPromotion.PromotionAccountGroups;

            // BindGrid is applied to six of the grids with the property names each should show;
            // gridAccountGroups is attached only by its DataSource assignment above. The products
            // grid is given extra names for its number and its category, group, brand and family
            // links.
            Binder.BindGrid( gridAccounts, SelectedPromotion.PromotionAccounts, new[] { "Active", "Description" } );
            Binder.BindGrid( gridCategories, SelectedPromotion.ProductCategories, new[] { "Active", "Description" } );
            Binder.BindGrid( gridGroups, SelectedPromotion.ProductGroups, new[] { "Active", "Description" } );
            Binder.BindGrid( gridBrands, SelectedPromotion.ProductBrands, new[] { "Active", "Description" } );
            Binder.BindGrid( gridFamilies, SelectedPromotion.ProductFamilies, new[] { "Active", "Description" } );
            Binder.BindGrid( gridProducts, SelectedPromotion.PromotionProducts, new[] { "Active", "Description", "Number", "ProductCategory", "ProductGroups","ProductBrand","ProductFamily" } );

            // Lock the grids
            SetupGridLocks( SelectedPromotion.HasProducts, SelectedPromotion.HasProductCategories, SelectedPromotion.HasProductGroups, SelectedPromotion.HasProductBrands, SelectedPromotion.HasProductFamilies );

            // The scalar fields are bound after the grids, directly to SelectedPromotion by
            // property name, so these controls show the same object that OnSave later sends.
            Binder.BindTextBox( txtDescription, SelectedPromotion, "Description" );
            Binder.BindCheckBox( chkActive, SelectedPromotion, "Active" );
            Binder.BindCheckBox( chkAllAccounts, SelectedPromotion, "ForAllAccounts" );
            Binder.BindCheckBox( chkCanBeCombined, SelectedPromotion, "CanBeCombinedWithOtherPromotions" );
            Binder.BindDateTimeEditor( dtpStartDate, SelectedPromotion, "FromDate", false );
            Binder.BindDateTimeEditor( dtpEndDate, SelectedPromotion, "ToDate", false );
            Binder.BindNumericEditor( numBonusPercent, SelectedPromotion, "BonusPercentOff" );
            Binder.BindNumericEditor( numBonusMaximum, SelectedPromotion, "BonusMaximum" );
            Binder.BindNumericEditor( numBonusDollar, SelectedPromotion, "BonusDollarOff" );
            // numTypeThreeMinimum and numTypeFourMinimum are both bound to BonusMinimum, and
            // numBonusPercent and numTypeFourBonusPercent both to BonusPercentOff, so each pair
            // shows one shared value; for example a minimum of 5 shown for type three is also the
            // minimum shown for type four.
            Binder.BindNumericEditor( numTypeThreeMinimum, SelectedPromotion, "BonusMinimum" );
            Binder.BindNumericEditor( numTypeFourMinimum, SelectedPromotion, "BonusMinimum" );
            Binder.BindNumericEditor( numTypeThreeBonusUnits, SelectedPromotion, "BonusUnits" );
            Binder.BindNumericEditor( numTypeFourBonusPercent, SelectedPromotion, "BonusPercentOff" );
            Binder.BindNumericEditor( numFixedPrice, SelectedPromotion, "FixedPrice" );

            // Checks the radio button matching the loaded type and clears the others named in that
            // case; rdPromoTypeFive is set only in the FixedPricing case, and a type with no case
            // here leaves every button as it was.
            switch ( SelectedPromotion.PromotionTypeId )
            {
                case PromotionType.Buy_one_get_one_free:
                    rdPromoTypeTwo.Checked = false;
                    rdPromoTypeThree.Checked = false;
                    rdPromoTypeFour.Checked = false;
                    rdPromoTypeOne.Checked = true;
                    break;
                case PromotionType.X_Bonus_units_of_Y_each_Y_purchased:
                    rdPromoTypeOne.Checked = false;
                    rdPromoTypeThree.Checked = false;
                    rdPromoTypeFour.Checked = false;
                    rdPromoTypeTwo.Checked = true;
                    break;
                case PromotionType.BonusPercentOffTypeThree:
                    rdPromoTypeOne.Checked = false;
                    rdPromoTypeTwo.Checked = false;
                    rdPromoTypeFour.Checked = false;
                    rdPromoTypeThree.Checked = true;
                    break;
                case PromotionType.BonusDollarOffTypeFour:
                    rdPromoTypeOne.Checked = false;
                    rdPromoTypeTwo.Checked = false;
                    rdPromoTypeThree.Checked = false;
                    rdPromoTypeFour.Checked = true;
                    break;
                case PromotionType.FixedPricing:
                    rdPromoTypeOne.Checked = false;
                    rdPromoTypeTwo.Checked = false;
                    rdPromoTypeThree.Checked = false;
                    rdPromoTypeFour.Checked = false;
                    rdPromoTypeFive.Checked = true;
                    break;
            }

            // Loading ends in view mode, which enables the editors and the promotion list; callers
            // that need to edit, such as OnNew, switch to edit mode afterwards.
            EnterViewMode();

            Cursor.Current = Cursors.Default;
        }

        protected override void OnSave( )
        {
            // Sends the promotion as edited in the form, then reloads the list so a new or renamed
            // promotion appears in the grid; the base save runs last.
            ClientProxy.Instance.SavePromotion( SelectedPromotion );

            // Reload the list into view
            TryLoadPromotions();

            base.OnSave();
        }

        protected override void OnNew()
        {
            // Key 0 goes through the same load path as an existing record, and LoadRecord then
            // fills in the new-record defaults; EnterEditMode must follow because LoadPromotion
            // leaves the form in view mode.
            LoadRecord( 0 );
            EnterEditMode();

            // Resetting the active cell and row appearance on the list removes the highlight of
            // whichever promotion was last clicked, since the form now shows a new record instead.
            gridPromotions.DisplayLayout.Override.ActiveCellAppearance.Reset();
            gridPromotions.DisplayLayout.Override.ActiveRowAppearance.Reset();
        }

        #region State Changes

        protected override void EnterEditMode( )
        {
            // Edit mode is refused without the AddPromotion permission and also while IsBinding is
            // set; because every AfterCellUpdate handler calls this method, the IsBinding guard
            // keeps cell updates made during binding from switching the form into edit mode.
            if ( !Security.HasPermission( Permission.AddPromotion ) ) return;
            if ( IsBinding ) return;

            // The promotion list and the include-inactive box are disabled while editing, so no
            // other record can be loaded over the one being changed until the form leaves edit
            // mode.
            gridPromotions.Enabled = false;
            chkIncludeInactive.Enabled = false;
            EnableControls( true );

            // New stays off for as long as a record is being edited.
            NewButtonEnabled = false;

            base.EnterEditMode();
        }

        protected override void EnterViewMode( )
        {
            // View mode enables the same editors as edit mode; it differs by re-enabling the list
            // and the include-inactive box and by setting New from the permission.
            EnableControls( true );
            base.EnterViewMode();

            // Enable the grid for selecting
            gridPromotions.Enabled = true;
            chkIncludeInactive.Enabled = true;

            NewButtonEnabled = Security.HasPermission( Permission.AddPromotion );
        }

        public override bool LoadRecord( object key )
        {
            try
            {
                // Unboxes key as int, so the value from the grid's Id cell must be a boxed int; a
                // failed cast, like any other load failure, is shown through ErrorHandler and
                // reported as false without the defaults below being applied.
                LoadPromotion( ( int )key );
            }
            catch ( Exception ex )
            {
                ErrorHandler.Display( ex );
                return false;
            }
            finally
            {
                // IsBinding is cleared whether the load worked or not, so a failed load does not
                // leave EnterEditMode blocked.
                IsBinding = false;
            }

            // Settings for a new promotion record
            if ( ( int )key == 0 )
            {
                // A new record starts as type Buy_one_get_one_free, with the creator and creation
                // time stamped when it is loaded rather than when it is saved.
                SelectedPromotion.PromotionTypeId = PromotionType.Buy_one_get_one_free;
                SelectedPromotion.UserId_CreatedBy = Security.User.Id;
                SelectedPromotion.DateCreated = DateTime.Now;

            }
            else
            {
                // Setting for a modified Promotion record
                SelectedPromotion.UserId_UpdatedBy = Security.User.Id;
                // The update stamp is taken when the record is opened, not when it is saved; a
                // record opened at 9:00 and saved at 9:30 carries the 9:00 time.
                SelectedPromotion.DateUpdated = DateTime.Now;
            }

            return true;
        }

        protected override void EnterSearchMode( )
        {
            base.EnterSearchMode();

            // Search mode disables the record editors, and New is turned on here without a
            // permission check.
            EnableControls( false );

            NewButtonEnabled = true;
        }

        protected override void OnCancel( )
        {
            // Cancel returns to search mode before the base cancel runs, so the editors are
            // disabled even though SelectedPromotion still holds the last loaded record.
            EnterSearchMode();
            base.OnCancel();
        }

        #endregion

        #endregion

        #region Grid Events

        private void gridPromotions_InitializeLayout( object sender, InitializeLayoutEventArgs e )
        {
            // Each layout handler in this region follows the same steps on band 0: two-line
            // headers, keep only the named columns, rename their headers, apply fixed widths, then
            // reset the Description column's maximum width so that column can grow, and finally
            // format the grid and auto-size it to its visible rows.
            UltraGridBand band = e.Layout.Bands[ 0 ];
            band.ColHeaderLines = 2;

            GridHelper.KeepNamedColumnsInBand( band, "Description" );
            GridHelper.RenameColumnIfExists( band, "Description", "Promotion" );

            GridHelper.SetColumnFixedWidths( band );
            band.Columns[ "Description" ].ResetMaxWidth();

            GridHelper.FormatGridColumns( gridPromotions );
            GridHelper.AutoSizeGrid( gridPromotions, PerformAutoSizeType.VisibleRows );
        }

        private void gridPromotions_AfterRowActivate( object sender, EventArgs e )
        {
        }

        /// <summary>
        /// A click on any cell loads that row's promotion by reading its Id cell, so the band still
        /// needs an Id column after KeepNamedColumnsInBand has trimmed the displayed ones.
        /// </summary>
        private void gridPromotions_ClickCell( object sender, ClickCellEventArgs e )
        {
            // Load row via click event.
            LoadRecord( gridPromotions.ActiveRow.Cells[ "Id" ].Value );
        }

        private void gridAccounts_InitializeLayout( object sender, InitializeLayoutEventArgs e )
        {
            UltraGridBand band = e.Layout.Bands[ 0 ];
            band.ColHeaderLines = 2;

            GridHelper.KeepNamedColumnsInBand( band, "Description", "Active" );
            GridHelper.RenameColumnIfExists( band, "Description", "Account Name" );
            // The Active check-box column is given an empty header.
            GridHelper.RenameColumnIfExists( band, "Active", "" );

            GridHelper.SetColumnFixedWidths( band );
            band.Columns[ "Description" ].ResetMaxWidth();

            GridHelper.FormatGridColumns( gridAccounts );
            GridHelper.AutoSizeGrid( gridAccounts, PerformAutoSizeType.VisibleRows );
        }

        private void gridCategories_InitializeLayout( object sender, InitializeLayoutEventArgs e )
        {
            UltraGridBand band = e.Layout.Bands[ 0 ];
            band.ColHeaderLines = 2;

            GridHelper.KeepNamedColumnsInBand( band, "Description", "Active" );
            GridHelper.RenameColumnIfExists( band, "Description", "Category" );
            GridHelper.RenameColumnIfExists( band, "Active", "" );

            // Product-side grids cap the unlabeled Active column at 25 before the fixed widths are
            // applied; the account and account-group grids do not set this cap.
            GridHelper.SetColumnMaxWidth( band, "Active", 25 );
            GridHelper.SetColumnFixedWidths( band );
            band.Columns[ "Description" ].ResetMaxWidth();


            GridHelper.FormatGridColumns( gridCategories );
            GridHelper.AutoSizeGrid( gridCategories, PerformAutoSizeType.VisibleRows );
        }

        private void gridProducts_InitializeLayout( object sender, InitializeLayoutEventArgs e )
        {
            UltraGridBand band = e.Layout.Bands[ 0 ];
            band.ColHeaderLines = 2;

            // The products grid also keeps its Number column next to the description and the
            // Active box.
            GridHelper.KeepNamedColumnsInBand( band, "Description", "Active","Number" );
            GridHelper.RenameColumnIfExists( band, "Description", "Product" );
            GridHelper.RenameColumnIfExists( band, "Active", "" );
            
            GridHelper.SetColumnMaxWidth( band, "Active", 25 );
            GridHelper.SetColumnFixedWidths( band );
            band.Columns[ "Description" ].ResetMaxWidth();


            GridHelper.FormatGridColumns( gridProducts );
            GridHelper.AutoSizeGrid( gridProducts, PerformAutoSizeType.VisibleRows );
        }

        private void gridBrands_InitializeLayout( object sender, InitializeLayoutEventArgs e )
        {
            UltraGridBand band = e.Layout.Bands[ 0 ];
            band.ColHeaderLines = 2;

            GridHelper.KeepNamedColumnsInBand( band, "Description", "Active" );
            GridHelper.RenameColumnIfExists( band, "Description", "Brand" );
            GridHelper.RenameColumnIfExists( band, "Active", "" );

            GridHelper.SetColumnMaxWidth( band, "Active", 25 );
            GridHelper.SetColumnFixedWidths( band );
            band.Columns[ "Description" ].ResetMaxWidth();


            GridHelper.FormatGridColumns( gridBrands );
            GridHelper.AutoSizeGrid( gridBrands, PerformAutoSizeType.VisibleRows );
        }

        private void gridFamilies_InitializeLayout( object sender, InitializeLayoutEventArgs e )
        {
            UltraGridBand band = e.Layout.Bands[ 0 ];
            band.ColHeaderLines = 2;

            GridHelper.KeepNamedColumnsInBand( band, "Description", "Active" );
            GridHelper.RenameColumnIfExists( band, "Description", "Family" );
            GridHelper.RenameColumnIfExists( band, "Active", "" );

            GridHelper.SetColumnMaxWidth( band, "Active", 25 );
            GridHelper.SetColumnFixedWidths( band );
            band.Columns[ "Description" ].ResetMaxWidth();


            GridHelper.FormatGridColumns( gridFamilies );
            GridHelper.AutoSizeGrid( gridFamilies, PerformAutoSizeType.VisibleRows );
        }

        private void gridGroups_InitializeLayout( object sender, InitializeLayoutEventArgs e )
        {
            UltraGridBand band = e.Layout.Bands[ 0 ];
            band.ColHeaderLines = 2;

            GridHelper.KeepNamedColumnsInBand( band, "Description", "Active" );
            GridHelper.RenameColumnIfExists( band, "Description", "Group" );
            GridHelper.RenameColumnIfExists( band, "Active", "" );

            GridHelper.SetColumnMaxWidth( band, "Active", 25 );
            GridHelper.SetColumnFixedWidths( band );
            band.Columns[ "Description" ].ResetMaxWidth();


            GridHelper.FormatGridColumns( gridGroups );
            GridHelper.AutoSizeGrid( gridGroups, PerformAutoSizeType.VisibleRows );
        }

        private void gridAccountGroups_InitializeLayout( object sender, InitializeLayoutEventArgs e )
        {
            UltraGridBand band = e.Layout.Bands[ 0 ];
            band.ColHeaderLines = 2;

            GridHelper.KeepNamedColumnsInBand( band, "Description", "Active" );
            GridHelper.RenameColumnIfExists( band, "Description", "Pricing Group Description" );
            GridHelper.RenameColumnIfExists( band, "Active", "" );
            GridHelper.SetColumnFixedWidths( band );
            band.Columns[ "Description" ].ResetMaxWidth();

            GridHelper.FormatGridColumns( gridAccountGroups );
            GridHelper.AutoSizeGrid( gridAccountGroups, PerformAutoSizeType.VisibleRows );
        }

        private void gridAccounts_AfterCellUpdate( object sender, CellEventArgs e )
        {
            // Only an edit to the Active column recomputes the lock; an edit to any other column
            // goes straight to EnterEditMode.
            if ( e.Cell.Column.Key == "Active" )
            {
                bool accountsSelected = false;
                // Scans every account, not just the edited row, so the account-group grid stays
                // disabled while at least one account is ticked: ticking the first of three
                // accounts disables it, and it is enabled again only when all three are unticked.
                foreach ( var promotionAccount in SelectedPromotion.PromotionAccounts )
                {
                    if ( promotionAccount.Active )
                        accountsSelected = true;
                }

                if ( accountsSelected )
                {
                    gridAccountGroups.Enabled = false;
                }
                else
                {
                    gridAccountGroups.Enabled = true;
                }
            }

            // Any cell edit moves the form to edit mode, subject to the permission and IsBinding
            // guards in EnterEditMode.
            EnterEditMode();
        }

        private void gridAccountGroups_AfterCellUpdate( object sender, CellEventArgs e )
        {
            if ( e.Cell.Column.Key == "Active" )
            {
                bool accountGroupsSelected = false;
                // Mirrors the account handler: any ticked account group disables the account grid,
                // so from this screen a promotion targets either accounts or account groups, but
                // not both.
                foreach ( var promotionAccountGroup in SelectedPromotion.PromotionAccountGroups )
                {
                    if ( promotionAccountGroup.Active )
                        accountGroupsSelected = true;
                }

                if ( accountGroupsSelected )
                {
                    gridAccounts.Enabled = false;
                }
                else
                {
                    gridAccounts.Enabled = true;
                }
            }

            EnterEditMode();
        }

        private void gridProducts_AfterCellUpdate( object sender, CellEventArgs e )
        {
            if ( e.Cell.Column.Key == "Active" )
            {
                // Any ticked product disables the group, family, brand and category grids; the
                // brand, family and group handlers below set the opposite locks.
                bool productsSelected = false;
                foreach ( var product in SelectedPromotion.PromotionProducts )
                {
                    if ( product.Active )
                        productsSelected = true;
                }

                if ( productsSelected )
                {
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

            EnterEditMode();
        }

        private void gridBrands_AfterCellUpdate( object sender, CellEventArgs e )
        {
            if ( e.Cell.Column.Key == "Active" )
            {
                // One ticked brand locks out the product, group, family and category grids, and
                // unticking the last ticked brand unlocks all four.
                bool brandSelected = false;
                foreach ( var brand in SelectedPromotion.ProductBrands )
                {
                    if ( brand.Active )
                        brandSelected = true;
                }

                if ( brandSelected )
                {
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

            EnterEditMode();
        }

        private void gridFamilies_BeforeCellUpdate( object sender, BeforeCellUpdateEventArgs e )
        {
            
        }

        private void gridFamilies_AfterCellUpdate( object sender, CellEventArgs e )
        {
            if ( e.Cell.Column.Key == "Active" )
            {
                // One ticked family locks out the product, group, brand and category grids; they
                // are enabled again only when no family is ticked.
                bool familySelected = false;
                foreach ( var family in SelectedPromotion.ProductFamilies )
                {
                    if ( family.Active )
                        familySelected = true;
                }

                if ( familySelected )
                {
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

            EnterEditMode();
        }

        private void gridGroups_AfterCellUpdate( object sender, CellEventArgs e )
        {
            if ( e.Cell.Column.Key == "Active" )
            {
                // One ticked group locks out the product, family, brand and category grids; as
                // with the other handlers, the whole collection is scanned, so unticking one group
                // while another is still ticked keeps the lock.
                bool productGroupsSelected = false;
                foreach ( var productGroup in SelectedPromotion.ProductGroups )
                {
                    if ( productGroup.Active )
                        productGroupsSelected = true;
                }

                if ( productGroupsSelected )
                {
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

            // Runs for every column edit, as in the other AfterCellUpdate handlers.
            EnterEditMode();
        }

        #endregion
    }
}
