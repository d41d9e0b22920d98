using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Commission;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
	public partial class CommissionForm : BaseDataForm
	{
		private int accountId, commissionId;
		private bool shouldClose;
		private bool surchargeAccountsLoaded;
		private CommissionModel model;
		private bool refreshingLocationTab;
		private bool refreshingModelCategoryTab;
		private bool refreshingMachineTab;

		private IContainer components;
		private Label lblFrom;
		private Label lblWeeklyMachineExemption;
		private Label lblMonthlyHurdle;
		private Label lblMonthlyGuarantee;
		private GroupBox grpSurcharges;
		private Label lblSurchargeAmount;
		private Label lblSurchargePercent;
		private Label lblPercent;
		private Label label1;
		private Label lblPerMachineGuarantee;
		private CheckBox chkExcludeDeposits;
		private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpFrom;
		private Cytatra.VendSys.UserControls.AccountComboBox cmbSurchargeAccount;
		private Cytatra.VendSys.UserControls.ModelCategoryComboEditor cmbExemptMachines;
		private UltraOptionSet optSalesType;
		private Label label2;
		private UltraNumericEditor numPercentRate;
		private UltraOptionSet optRateOption;
		private Label label4;
		private UltraNumericEditor numPervendRate;
		private Label label5;
		private UltraComboEditor cmbRoundingType;
		private Label label7;
		private Label lblReportType;
		private UltraComboEditor cmbReportType;
		private CheckBox chkReportCommissionableOnly;
		private Label lblPayableType;
		private UltraOptionSet optPayableType;
		private Label lblMonthlyMachineHurdle;
		private GroupBox grpCardDeductions;
		private Label lblCardPervend;
		private CheckBox chkDeductRefunds;
		private CheckBox chkDeductWaste;
		private Label lblCardDeductionFixed;
		private UltraNumericEditor txtWeeklyMachineExemption;
		private UltraNumericEditor txtMonthlyMachineHurdle;
		private UltraNumericEditor txtMonthlyHurdle;
		private UltraNumericEditor txtMonthlyGuarantee;
		private UltraNumericEditor txtPerMachineGuarantee;
		private UltraNumericEditor txtSurchargeAmount;
		private UltraNumericEditor txtSurchargePercent;
		private UltraNumericEditor txtCardDeductionPerVend;
		private Label label6;
		private UltraNumericEditor txtCardDeductionPercent;
		private UltraNumericEditor txtCardDeductionFixed;
		private UltraTabControl tabRates;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl tabPageRates;
		private UltraTabPageControl ultraTabPageControl2;
		private UltraTabPageControl ultraTabPageControl3;
		private UltraTabPageControl ultraTabPageControl4;
		private UltraTabPageControl ultraTabPageControl5;
		private TextBox txtNotes;
		private UltraTabStripControl tabLocations;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
		private UltraPanel locationFillPanel;
		private UltraPanel locationTopPanel;
		private UltraOptionSet optLocationRateOption;
		private Label lblLocationPervendRate;
		private UltraNumericEditor numLocationPercentRate;
		private UltraNumericEditor numLocationPervendRate;
		private Label lblLocationPercentRate;
		private Label lblLocationSalesType;
		private UltraOptionSet optLocationSalesType;
		private UltraNumericEditor numPervendGrid;
		private UltraNumericEditor numPercentGrid;
		private Button btnApply;
		private Button btnApplyAll;
		private Label lblPervend;
		private Label label3;
		private Cytatra.VendSys.UserControls.CustomListGrid gridRates;
		private UltraNumericEditor numPervendLocationGrid;
		private UltraNumericEditor numPercentLocationGrid;
		private Button btnLocationApply;
		private Button btnLocationApplyAll;
		private Label label8;
		private Label label9;
		private Cytatra.VendSys.UserControls.CustomListGrid gridLocationRates;
		private CheckBox chkLocationActive;
		private UltraTabStripControl tabModelCategories;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
		private UltraPanel modelCategoryFillPanel;
		private UltraNumericEditor numPervendModelCategoryGrid;
		private UltraNumericEditor numPercentModelCategoryGrid;
		private Button btnModelCategoryApply;
		private Button btnModelCategoryApplyAll;
		private Label label10;
		private Label label11;
		private Cytatra.VendSys.UserControls.CustomListGrid gridModelCategoryRates;
		private UltraPanel modelCategoryTopPanel;
		private CheckBox chkModelCategoryActive;
		private UltraOptionSet optModelCategoryRateOption;
		private Label label12;
		private UltraNumericEditor numModelCategoryPercentRate;
		private UltraNumericEditor numModelCategoryPervendRate;
		private Label label13;
		private Label label14;
		private UltraOptionSet optModelCategorySalesType;
		private UltraTabStripControl tabMachines;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage4;
		private UltraPanel machineFillPanel;
		private UltraNumericEditor numPervendMachineGrid;
		private UltraNumericEditor numPercentMachineGrid;
		private Button btnMachineApply;
		private Button btnMachineApplyAll;
		private Label label15;
		private Label label16;
		private Cytatra.VendSys.UserControls.CustomListGrid gridMachineRates;
		private UltraPanel machineTopPanel;
		private CheckBox chkMachineActive;
		private UltraOptionSet optMachineRateOption;
		private Label label17;
		private UltraNumericEditor numMachinePercentRate;
		private UltraNumericEditor numMachinePervendRate;
		private Label label18;
		private Label label19;
		private UltraOptionSet optMachineSalesType;
		private Label lblGrossSalesMultiplier;
		private UltraNumericEditor numGrossSalesMultiplier;
		private UltraNumericEditor numLocationGrossSalesMultiplier;
		private Label label20;
		private UltraNumericEditor numModelGrossSalesMultiplier;
		private Label label21;
		private UltraNumericEditor numMachineGrossSalesMultiplier;
		private Label label22;
		private UltraOptionSet optSurchargeDeductedFromCommission;
		private Label lblDeductFrom;
		private UltraOptionSet optCardDeductionFromCommission;
		private Label label23;
		private Label label24;
		private Cytatra.VendSys.UserControls.CommissionGroupComboBox cmbCommissionGroup;
		private UltraTabPageControl ultraTabPageControl1;
		private Cytatra.VendSys.UserControls.CustomListGrid gridCommissionDeductions;
		private UltraNumericEditor numServiceStop;
		private Label lblServiceStop;
		private Label label25;
		private UltraComboEditor cmbPaymentType;

		/// <summary>
		/// for designer support.. don't use
		/// </summary>
		public CommissionForm() : base()
		{
			IsBinding = true;
			InitializeComponent();
			DontUseDataSet = true;

			// This is reset in LoadRecord once the locations are known, so this value only holds
			// until the first load.
			tabRates.Tabs["Machine"].Enabled = Security.HasPermission( Permission.LoadCommission_PerMachineGuarantee );
			SearchButtonVisible = false;
			NewButtonVisible = false;

			IsBinding = false;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CommissionForm"/> class.
		/// </summary>
		/// <param name="accountId">The account id.</param>
		/// <param name="accountNumber">The account number.</param>
		/// <param name="accountName">Name of the account.</param>
		public CommissionForm( int accountId, string accountNumber, string accountName ) : this()
		{
			this.accountId = accountId;
			SetFormTitle( accountNumber, accountName );
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CommissionForm"/> class.
		/// </summary>
		/// <param name="accountId">The account id.</param>
		/// <param name="commissionId">The commission id.</param>
		public CommissionForm( int accountId, int commissionId ) : this()
		{
			this.accountId = accountId;
			this.commissionId = commissionId;
		}

		/// <summary>
		/// Sets the company and account information on the title bar of the Commission form.
		/// </summary>
		public void SetFormTitle( string accountNumber, string accountName )
		{
			Text = "Commission Rates - " + accountNumber + " " + accountName;
		}

		/// <summary>
		/// Loads the form.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void CommissionForm_Load( object sender, EventArgs e )
		{
			// The account id takes priority; both paths end in LoadRecord, which itself prefers
			// commissionId once it is set.
			if ( accountId > 0 )
				LoadCommissionFromAccountId( accountId );
			else if ( commissionId > 0 )
				LoadCommissionFromId( commissionId );
		}

		/// <summary>
		/// Closes the form if the data provided does not load.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void CommissionForm_Shown( object sender, EventArgs e )
		{
			// Close is only requested here, so EnterViewMode still runs on a form that is about to
			// close.
			if ( shouldClose )
				Close();

			EnterViewMode();
		}

		/// <summary>
		/// Loads the surcharge accounts.
		/// </summary>
		private void LoadSurchargeAccounts()
		{
			ClientProxy.Instance.PerformOperation( () =>
			{
				cmbSurchargeAccount.Load( false, true );
				Binder.BindComboEditor( cmbSurchargeAccount, model, "Surcharge_AccountId" );
				// Callers can check this flag to avoid reloading the list; LoadRecord clears it
				// because each load rebinds the combo from the model's own SurchargeAccounts.
				surchargeAccountsLoaded = true;
			}, Cursor, "Error loading available surcharge accounts" );
		}

		/// <summary>
		/// Loads the commission from account id.
		/// </summary>
		/// <param name="accountId">The account id.</param>
		private void LoadCommissionFromAccountId( int accountId )
		{
			LoadRecord( accountId );
		}

		/// <summary>
		/// Loads the commission from id.
		/// </summary>
		/// <param name="commissionId">The commission id.</param>
		private void LoadCommissionFromId( int commissionId )
		{
			LoadRecord( commissionId );
		}

		/// <summary>
		/// Loads the specified record.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		public override bool LoadRecord( object key )
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// IsBinding stays true for every bind below so that value changes raised while
				// binding do not push the form into edit mode; the finally block always clears it.
				IsBinding = true;
				surchargeAccountsLoaded = false;

				// load the record from the server
				if ( commissionId > 0 )
					model = ClientProxy.Instance.GetCommissionById( commissionId, accountId );
				else if ( accountId > 0 )
					model = ClientProxy.Instance.GetCommissionByAccount( accountId );
				else
					throw new InvalidOperationException( "Missing account ID or commission ID" );
				// From here on commissionId is the server's id, so later reloads go through
				// GetCommissionById even when the form was opened by account only.
				commissionId = model.Id;

				// bind the fields
				Binder.BindDateTimeEditor( dtpFrom, model, "FromDate", false );
				Binder.BindNumericEditor( txtWeeklyMachineExemption, model, "WeeklyMachineHurdle" );
				Binder.BindNumericEditor( txtMonthlyMachineHurdle, model, "MonthlyMachineHurdle" );
				Binder.BindNumericEditor( txtMonthlyHurdle, model, "MonthlyHurdle" );
				Binder.BindNumericEditor( txtMonthlyGuarantee, model, "MonthlyGuarantee" );
				Binder.BindNumericEditor( txtPerMachineGuarantee, model, "MachineGuarantee" );
				Binder.BindNumericEditor( txtSurchargePercent, model, "SurchargePercent" );
				Binder.BindNumericEditor( txtSurchargeAmount, model, "SurchargeAmount" );
				Binder.BindCheckBox( chkExcludeDeposits, model, "ExcludeDeposits" );
				Binder.LoadAndBindComboEditor( cmbSurchargeAccount, model.SurchargeAccounts, "Id", "Description", model, "Surcharge_AccountId", true );
				Binder.LoadAndBindComboEditor( cmbExemptMachines, model.ModelCategories, "Id", "Description", model, "ExemptModelCategoryId", true );
				Binder.LoadAndBindComboEditor( cmbRoundingType, model.RoundingOptions, "Id", "Description", model, "RoundingOptionId", true );
				Binder.BindOptionSet( optSalesType, model, "SalesTypeId" );
				Binder.BindOptionSet( optRateOption, model, "UseSingleRate" );
				Binder.BindNumericEditor( numPercentRate, model, "PercentRate" );
				Binder.BindNumericEditor( numPervendRate, model, "PervendRate" );
				Binder.BindCheckBox( chkReportCommissionableOnly, model, "ReportCommissionableOnly" );
				Binder.LoadAndBindComboEditor( cmbReportType, model.ReportTypes, "Id", "Description", model, "ReportTypeId", true );
				Binder.BindOptionSet( optPayableType, model, "PayableTypeId" );
				Binder.BindNumericEditor( txtCardDeductionPercent, model, "CardDeductionPercent" );
				Binder.BindNumericEditor( txtCardDeductionPerVend, model, "CardDeductionPervend" );
				Binder.BindNumericEditor( txtCardDeductionFixed, model, "CardDeductionFixed" );
				Binder.BindCheckBox( chkDeductRefunds, model, "DeductRefunds" );
				Binder.BindCheckBox( chkDeductWaste, model, "DeductWaste" );
				Binder.BindNumericEditor( numGrossSalesMultiplier, model, "GrossSalesMultiplier" );
				Binder.BindNumericEditor( numServiceStop, model, "ServiceStopCommissionDeduction" );
				Binder.BindOptionSet( optSurchargeDeductedFromCommission, model, "SurchargeDeductedFromCommission" );
				Binder.BindOptionSet( optCardDeductionFromCommission, model, "CardDeductionFromCommission" );
				Binder.LoadAndBindComboEditor( cmbCommissionGroup, model.CommissionGroups, "Id", "Description", model, "CommissionGroupId", false );
				Binder.BindComboEditor( cmbPaymentType, model, "CommissionPaymentTypeId" );
				Binder.BindTextBox( txtNotes, model, "Notes" );

				// refresh the note and location tabs
				RefreshNotesTab();
				// The location, model category and machine tabs all depend on the contract having
				// asset locations; the machine tab also needs the per-machine guarantee
				// permission, repeating the check made in the constructor.
				bool hasLocations = model.AssetLocations.Count > 0;
				tabRates.Tabs["Location"].Enabled = hasLocations;
				tabRates.Tabs["ModelCategory"].Enabled = hasLocations;
				tabRates.Tabs["Machine"].Enabled = hasLocations && Security.HasPermission( Permission.LoadCommission_PerMachineGuarantee );
				RefreshTabIcons();

				// load grid
				gridRates.DataSource = model.Rates;
				gridCommissionDeductions.DataSource = model.CommissionCommissionDeductions;

				UpdateRateOption();
				return true;
			}
			catch ( Exception exception )
			{
				ErrorHandler.Display( exception );
				// The key is unboxed as int, so LoadRecord must be given a boxed int; any other
				// type throws here inside the catch. A non-zero key means the caller asked for a
				// specific record, so a failed load closes the form once it is shown.
				if ( (int) key != 0 )
					shouldClose = true;
				return false;
			}
			finally
			{
				Cursor = Cursors.Default;
				IsBinding = false;
			}
		}

		/// <summary>
		/// Saves the record.
		/// </summary>
		protected override void SaveRecord()
		{
			// The returned id is stored back so that a newly created contract becomes deletable
			// and auditable after saving.
			model.Id = ClientProxy.Instance.SaveCommission( model );
		}

		/// <summary>
		/// Validates the record.
		/// </summary>
		/// <returns></returns>
		protected override bool ValidateRecord()
		{
			// commit any open edits
			BindingContext[ model ].EndCurrentEdit();

			// validate monetary fields have two (2) places after the decimal and are within the max length
			if ( !Validator.ValidateDecimal( txtWeeklyMachineExemption, 0.0m, 9999.99m, "weekly machine hurdle" ) )
				return false;
			if ( !Validator.ValidateDecimal( txtMonthlyMachineHurdle, 0.0m, 9999.99m, "monthly machine hurdle" ) )
				return false;
			if ( !Validator.ValidateDecimal( txtMonthlyHurdle, 0.0m, 99999.99m, "monthly hurdle" ) )
				return false;
			if ( !Validator.ValidateDecimal( txtMonthlyGuarantee, 0.0m, 99999.99m, "monthly guarantee" ) )
				return false;
			if ( !Validator.ValidateDecimal( txtPerMachineGuarantee, 0.0m, 99999.99m, "machine guarantee" ) )
				return false;
			if ( !Validator.ValidateDecimal( txtSurchargePercent, 0.0m, 100.0m, "surcharge percent" ) )
				return false;
			if ( !Validator.ValidateDecimal( txtSurchargeAmount, 0.0m, 99999.99m, "surcharge amount" ) )
				return false;
			if ( !Validator.ValidateDecimal( txtCardDeductionPercent, 0.0m, 100.0m, "card deduction percent" ) )
				return false;
			if ( !Validator.ValidateDecimal( txtCardDeductionPerVend, 0.0m, 99.99m, "card deduction amount per vend" ) )
				return false;
			if ( !Validator.ValidateDecimal( txtCardDeductionFixed, 0.0m, 999.99m, "card deduction (fixed)" ) )
				return false;
			if ( !Validator.ValidateDecimal( numGrossSalesMultiplier, 0.0m, 999.99m, "gross sales multiplier" ) )
				return false;
			if ( !Validator.ValidateDecimal( numServiceStop, 0.0m, 999.99m, "service stop commission deduction" ) )
				return false;

			// validate rate option is there
			if ( (bool) optRateOption.Value == true )
			{
				if ( !Validator.ValidateNumericEditorValueNotNull( numPercentRate, "Enter the percentage rate for all products" ) )
					return false;
				if ( !Validator.ValidateNumericEditorValueNotNull( numPervendRate, "Enter the per vend rate for all products" ) )
					return false;
			}

			// validate rate values
			foreach ( var rate in model.Rates )
			{
				// Only rows the user changed are checked, so stored values outside the range do
				// not block a save of unrelated edits.
				if ( rate.IsModified && ( rate.PercentRate.HasValue && ( rate.PercentRate.Value < 0 || rate.PercentRate.Value > 100 ) ) )
				{
					MessageBox.Show( $"The percentage rate {rate.PercentRate:0.0000}% entered for {rate.Description} must be between 0 and 100%", "Validation error" );
					return false;
				}
				if ( rate.IsModified && rate.PervendRate.HasValue && rate.PervendRate.Value < 0 )
				{
					MessageBox.Show( $"The per-vend rate {rate.PervendRate:0.00} entered for {rate.Description} must be zero or greater", "Validation error" );
					return false;
				}
			}

			// validate rates for location rates
			foreach ( var rate in model.LocationCommissionRates )
			{
				// Single throws unless exactly one location commission matches, so every location
				// rate must refer to exactly one loaded location commission.
				var locationCommission = model.LocationCommissions.Single( lc => lc.Id == rate.LocationCommissionId );

				// Rates on inactive locations are skipped, so out-of-range values there can be
				// saved.
				if ( !rate.IsModified || !locationCommission.Active )
					continue;

				if ( rate.PercentRate.HasValue && ( rate.PercentRate.Value < 0 || rate.PercentRate.Value > 100 ) )
				{
					MessageBox.Show( $"The percentage rate {rate.PercentRate:0.0000}% entered for {rate.Description} must be between 0 and 100%", "Validation error" );
					return false;
				}
				if ( rate.PervendRate.HasValue && rate.PervendRate.Value < 0 )
				{
					MessageBox.Show( $"The per-vend rate {rate.PervendRate:0.00} entered for {rate.Description} must be zero or greater", "Validation error" );
					return false;
				}
			}

			// validate rounding type
			if ( !Validator.ValidateComboEditorItemNotNull( cmbRoundingType, "Select a valid rounding type" ) )
				return false;

			// validate order-by field
			if ( !Validator.ValidateComboEditorItemNotNull( cmbReportType, "Select the commission report type" ) )
				return false;

			// valid
			return true;
		}

		/// <summary>
		/// Enters the view mode.
		/// </summary>
		protected override void EnterViewMode()
		{
			base.EnterViewMode();
			// Delete is only offered for a contract that exists on the server, that is one with an
			// Id above zero; a failed load leaves model null and delete disabled.
			DeleteButtonEnabled = model != null && model.Id > 0;
		}

		/// <summary>
		/// Enters the edit mode.
		/// </summary>
		protected override void EnterEditMode()
		{
			// Binding raises change events that would otherwise call this; while IsBinding is set
			// those calls are ignored.
			if ( IsBinding )
				return;

			// Users without save permission, and contracts whose ToDate has already passed, stay
			// in view mode; a null ToDate counts as still open.
			if ( !Security.HasPermission( Permission.SaveCommission ) ||
				( model.ToDate != null && model.ToDate.Value < DateTime.Today ) )
				return;

			base.EnterEditMode();
		}

		/// <summary>
		/// Deletes the record.
		/// </summary>
		protected override void DeleteRecord()
		{
			// confirm deletion of this record
			if ( MessageBox.Show( this, "Are you sure you want to delete these commission rates?", "Confirm delete", 
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) == DialogResult.Yes )
				ClientProxy.TryCatch( DeleteCommission, Cursor, "Error deleting commission contract ([EX])" );
		}

		private void DeleteCommission()
		{
			// delete the contract
			ClientProxy.Instance.DeleteCommission( model.Id );
			// The form closes only after the server delete returns, so a failed delete keeps the
			// contract on screen.
			Close();
		}

		/// <summary>
		/// Opens the audit history form.
		/// </summary>
		protected override void OnAudit()
		{
			ShowAuditHistory( "Commission", model.Id );
		}

		/// <summary>
		/// Handles the KeyDown event of the grid control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void gridRates_KeyDown( object sender, KeyEventArgs e )
		{
			HandleGridKeyDown( gridRates, sender, e );
		}

		/// <summary>
		/// Handles the InitializeLayout event of the grid.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void gridRates_InitializeLayout( object sender, InitializeLayoutEventArgs e )
		{
			OnRatesGridInitializeLayout( e );
		}

		/// <summary>
		/// Called when the layout of the rates grid is initialized.
		/// </summary>
		/// <param name="e">The <see cref="InitializeLayoutEventArgs"/> instance containing the event data.</param>
		private void OnRatesGridInitializeLayout( InitializeLayoutEventArgs e )
		{
			// get band
			UltraGridBand band = e.Layout.Bands[ 0 ];

			// restrict columns we show
			GridHelper.KeepNamedColumnsInBand( band, "Description", "PercentRate", "PervendRate" );
			GridHelper.RenameColumn( band, "Description", "Product Group" );
			GridHelper.RenameColumn( band, "PercentRate", "% Rate" );
			GridHelper.RenameColumn( band, "PervendRate", "Per Vend" );

			// setup the grid for editing
			GridHelper.FormatGridColumns( gridRates );
			// Percent rates show four decimal places, matching the 0.0000 format used in the
			// validation messages.
			band.Columns[ "PercentRate" ].Format = "N4";

			// AutoSize the grid
			GridHelper.SetColumnFixedWidths( band );
			// Only the description column may grow past its fixed width, so long product group
			// names are not cut off.
			band.Columns[ "Description" ].ResetMaxWidth();
			GridHelper.AutoSizeGrid( gridRates, PerformAutoSizeType.VisibleRows );
		}

		/// <summary>
		/// Handles the CellDataError event of the grid control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void gridRates_CellDataError( object sender, CellDataErrorEventArgs e )
		{
			OnRatesGridCellDataError( e );
		}

		/// <summary>
		/// Called when there is a cell data error on the rates grid.
		/// </summary>
		/// <param name="e">The <see cref="CellDataErrorEventArgs"/> instance containing the event data.</param>
		private static void OnRatesGridCellDataError( CellDataErrorEventArgs e )
		{
			Validator.ShowValidationMessage( "Enter a valid rate in the format #.##" );
			// The grid's own error dialog is suppressed in favour of this message, and the cell
			// stays in edit mode until a valid value is entered.
			e.RaiseErrorEvent = false;
			e.StayInEditMode = true;
		}

		/// <summary>
		/// Handles the BeforeCellActivate event of the grid control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void gridRates_BeforeCellActivate( object sender, CancelableCellEventArgs e )
		{
			OnRatesGridBeforeCellActivate( e );
		}

		/// <summary>
		/// Called when a cell on the rates grid is about to be activated.
		/// </summary>
		/// <param name="e">The <see cref="CancelableCellEventArgs"/> instance containing the event data.</param>
		private static void OnRatesGridBeforeCellActivate( CancelableCellEventArgs e )
		{
			// Only the two rate columns can be activated; the product group name is read only.
			if ( e.Cell.Column.Key != "PercentRate" && e.Cell.Column.Key != "PervendRate" )
				e.Cancel = true;
		}

		/// <summary>
		/// Handles the Enter event of the percent grid rate editor.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void numPercentGrid_Enter( object sender, EventArgs e )
		{
			// Selecting all on entry lets a new value replace the old one instead of being
			// appended to it.
			numPercentGrid.SelectAll();
		}

		/// <summary>
		/// Handles the Enter event of the pervend grid rate editor.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void numPervendGrid_Enter( object sender, EventArgs e )
		{
			numPervendGrid.SelectAll();
		}

		/// <summary>
		/// Handles the Click event of the apply button.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void btnApply_Click( object sender, EventArgs e )
		{
			RateApply( gridRates, numPercentGrid, numPervendGrid );
		}

		/// <summary>
		/// Applies the percent and per-vend rates to the selected cells in the grid.
		/// </summary>
		/// <param name="grid">The grid.</param>
		/// <param name="percentEditor">The percent editor.</param>
		/// <param name="pervendEditor">The pervend editor.</param>
		private void RateApply( UltraGrid grid, Infragistics.Win.UltraWinEditors.UltraNumericEditor percentEditor, Infragistics.Win.UltraWinEditors.UltraNumericEditor pervendEditor )
		{
			// apply to the selected cells
			foreach ( UltraGridCell cell in grid.Selected.Cells )
				SetRateForGridCell( cell.Row, percentEditor, pervendEditor );

			// apply to the selected rows
			foreach ( UltraGridRow row in grid.Selected.Rows )
				SetRateForGridCell( row, percentEditor, pervendEditor );

			// apply to the active cell
			if ( grid.ActiveCell != null )
				SetRateForGridCell( grid.ActiveCell.Row, percentEditor, pervendEditor );

			// apply to the active row
			if ( grid.ActiveRow != null )
				SetRateForGridCell( grid.ActiveRow, percentEditor, pervendEditor );

			// switch to edit mode
			EnterEditMode();
		}
	}
}
