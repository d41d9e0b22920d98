/*
 * Shows an account's commission contract history for viewing. The form's Load event fetches the
 * whole history once through ClientProxy into a single model and lists each contract's date range
 * in gridDates. Clicking a row stores that contract's id in selectedCommissionId and fills the
 * Default tab's controls and its product-group rate grid. The Location, ModelCategory and Machine
 * tabs read selectedCommissionId to rebuild their name sub-tabs and bold the names that have an
 * override. Choosing a location or model-category sub-tab shows that override's rates. Every
 * handler reads from the same model instance; the shown code never writes to it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Commission;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
   public partial class CommissionHistoryForm : BaseBlankForm
   {
      /// <summary>
      /// Set only by the int constructor. LoadCommissionHistory throws when this is zero or
      /// negative, so a form built with the parameterless constructor alone shows an error on load.
      /// </summary>
      private int accountId;
      /// <summary>
      /// Starts as an empty model from the constructor and is replaced by the fetched history. If
      /// the fetch fails it stays the empty model, so later handlers still have a non-null model.
      /// </summary>
      private CommissionRateHistoryModel model;
      /// <summary>
      /// Id of the contract in view, or 0 when there is no history. The tab handlers filter
      /// override records by it, so it must be updated whenever a different contract is shown.
      /// </summary>
      private int selectedCommissionId;

      private IContainer components;
      private Label lblSalesTypeHeader;
      private UltraNumericEditor numGrossSalesMultiplier;
      private UltraNumericEditor txtPerMachineGuarantee;
      private UltraNumericEditor txtMonthlyGuarantee;
      private UltraNumericEditor txtMonthlyHurdle;
      private UltraNumericEditor txtMonthlyMachineHurdle;
      private UltraNumericEditor txtWeeklyMachineExemption;
      private Label lblMonthlyMachineHurdle;
      private Label lblMonthlyGuarantee;
      private Label lblMonthlyHurdle;
      private Label lblGrossSalesMultiplier;
      private Label lblWeeklyMachineExemption;
      private Label lblPerMachineGuarantee;
      private Label label24;
      private Label lblPayableTypeHeader;
      private CheckBox chkReportCommissionableOnly;
      private CheckBox chkExcludeDeposits;
      private Label label5;
      private Label lblReportType;
      private Label label1;
      private CheckBox chkDeductWaste;
      private CheckBox chkDeductRefunds;
      private GroupBox grpCardDeductions;
      private Label label23;
      private UltraNumericEditor txtCardDeductionFixed;
      private UltraNumericEditor txtCardDeductionPerVend;
      private Label lblCardDeductionFixed;
      private Label label6;
      private Label lblCardPervend;
      private UltraNumericEditor txtCardDeductionPercent;
      private GroupBox grpSurcharges;
      private Label lblDeductFrom;
      private UltraNumericEditor txtSurchargeAmount;
      private Label lblSurchargePercent;
      private Label label7;
      private Label lblSurchargeAmount;
      private UltraNumericEditor txtSurchargePercent;
      private UltraTabControl tabRates;
      private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
      private UltraTabPageControl tabPageRates;
      private CustomListGrid gridRates;
      private Label label4;
      private UltraNumericEditor numPercentRate;
      private UltraNumericEditor numPervendRate;
      private Label lblPercent;
      private UltraTabPageControl ultraTabPageControl2;
      private UltraTabStripControl tabLocations;
      private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
      private UltraPanel locationFillPanel;
      private UltraNumericEditor numPervendLocationGrid;
      private UltraNumericEditor numPercentLocationGrid;
      private Button btnLocationApply;
      private Button btnLocationApplyAll;
      private Label label8;
      private Label label9;
      private CustomListGrid gridLocationRates;
      private UltraPanel locationTopPanel;
      private UltraNumericEditor numLocationGrossSalesMultiplier;
      private Label label20;
      private CheckBox chkLocationActive;
      private Label lblLocationPervendRate;
      private UltraNumericEditor numLocationPercentRate;
      private UltraNumericEditor numLocationPervendRate;
      private Label lblLocationPercentRate;
      private Label lblLocationSalesTypeHeader;
      private UltraTabPageControl ultraTabPageControl3;
      private UltraTabStripControl tabModelCategories;
      private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
      private UltraPanel modelCategoryFillPanel;
      private UltraNumericEditor numPervendModelCategoryGrid;
      private UltraNumericEditor numPercentModelCategoryGrid;
      private Button btnModelCategoryApply;
      private Button btnModelCategoryApplyAll;
      private Label label10;
      private Label label11;
      private CustomListGrid gridModelCategoryRates;
      private UltraPanel modelCategoryTopPanel;
      private UltraNumericEditor numModelGrossSalesMultiplier;
      private Label label21;
      private CheckBox chkModelCategoryActive;
      private Label label12;
      private UltraNumericEditor numModelCategoryPercentRate;
      private UltraNumericEditor numModelCategoryPervendRate;
      private Label label13;
      private Label lblModelCategorySalesTypeHeader;
      private UltraTabPageControl ultraTabPageControl4;
      private UltraTabStripControl tabMachines;
      private UltraTabSharedControlsPage ultraTabSharedControlsPage4;
      private UltraPanel machineFillPanel;
      private UltraNumericEditor numPervendMachineGrid;
      private UltraNumericEditor numPercentMachineGrid;
      private Button btnMachineApply;
      private Button btnMachineApplyAll;
      private Label label15;
      private Label label16;
      private CustomListGrid gridMachineRates;
      private UltraPanel machineTopPanel;
      private UltraNumericEditor numMachineGrossSalesMultiplier;
      private Label label22;
      private CheckBox chkMachineActive;
      private Label label17;
      private UltraNumericEditor numMachinePercentRate;
      private UltraNumericEditor numMachinePervendRate;
      private Label label18;
      private Label lblMachineSalesTypeHeader;
      private UltraTabPageControl ultraTabPageControl5;
      private TextBox txtNotes;
      private CustomListGrid gridDates;
      private UltraTextEditor txtReportType;
      private UltraTextEditor txtRoundingType;
      private UltraTextEditor txtExemptMachines;
      private UltraTextEditor txtCommissionGroup;
      private UltraTextEditor txtSurchargeAccount;
      private UltraLabel lblSalesType;
      private UltraLabel lblPayableType;
      private UltraLabel lblCardDeductionFromCommission;
      private UltraLabel lblSurchargeDeductedFromCommission;
      private UltraLabel lblRateOption;
      private UltraLabel lblLocationRateOption;
      private UltraLabel lblLocationSalesType;
      private UltraLabel lblModelCategoryRateOption;
      private UltraLabel lblModelCategorySalesType;
      private UltraLabel lblMachineSalesType;
      private UltraLabel lblMachineRateOption;
      /// <summary>
      /// Image 0 marks the top-level rate tabs that have overrides for the selected contract.
      /// </summary>
      private ImageList images;

      /// <summary>
      /// Controls are created first, then an empty model is assigned, so model is never null before
      /// a history has loaded.
      /// </summary>
      public CommissionHistoryForm()
      {
         this.InitializeComponent();
         this.model = new CommissionRateHistoryModel();
      }

      /// <summary>
      /// Chains to the parameterless constructor so the controls and the empty model exist before
      /// the account id is stored.
      /// </summary>
      public CommissionHistoryForm(int accountId) : this()
      {
         this.accountId = accountId;
      }

      /// <summary>
      /// Nothing is fetched until the form loads, so accountId must be set through the constructor
      /// beforehand.
      /// </summary>
      private void CommissionHistoryForm_Load(object sender, EventArgs e)
      {
         this.LoadCommissionHistory();
      }

      /// <summary>
      /// A missing account id is raised as an exception so it goes through the same ErrorHandler
      /// display as a failed service call. The finally block restores the cursor on success and on
      /// error.
      /// </summary>
      private void LoadCommissionHistory()
      {
         try
         {
            this.Cursor = Cursors.WaitCursor;

            if (this.accountId > 0)
            {
               this.model = ClientProxy.Instance.GetCommissionRateHistory(this.accountId);
            }
            else
            {
               throw new InvalidOperationException("Missing account ID");
            }

            // Projects each contract to anonymous Id/FromDate/ToDate rows, so gridDates binds only
            // those three columns. gridDates_ClickCell later reads the hidden Id cell back from
            // these rows.
            this.gridDates.DataSource = this.model.ContractHistories
               .Select(c => new
               {
                  c.Id,
                  c.FromDate,
                  c.ToDate
               })
               .ToList();

            // The form opens on the first contract in the order the service returned. With no
            // contracts, selectedCommissionId stays 0 and the rate controls are left as they were.
            CommissionContractHistory firstRow = this.model.ContractHistories.FirstOrDefault();
            this.selectedCommissionId = firstRow == null ? 0 : firstRow.Id;
            if (firstRow != null)
            {
               this.PopulateCommissionRate(firstRow.Id);
            }
         }
         catch (Exception ex)
         {
            ErrorHandler.Display(ex);
         }
         finally
         {
            this.Cursor = Cursors.Default;
         }
      }

      /// <summary>
      /// Fills the Default tab for one contract, sets the override markers and binds the product
      /// rates. Errors are shown and not rethrown, so a caller such as gridDates_ClickCell still
      /// goes on to switch tabs.
      /// </summary>
      private void PopulateCommissionRate(int commissionId)
      {
         try
         {
            // Populate contract rates
            CommissionContractHistory history = this.model.ContractHistories
               .SingleOrDefault(c => c.Id == commissionId);
            // SingleOrDefault throws when two contracts share the id, and returns null when none
            // matches. Both cases end in the catch below.
            if (history == null)
            {
               throw new InvalidOperationException("The selected commission does not exist");
            }

            this.txtWeeklyMachineExemption.Value = history.WeeklyMachineHurdle;
            this.txtMonthlyHurdle.Value = history.MonthlyHurdle;
            this.txtMonthlyGuarantee.Value = history.MonthlyGuarantee;
            this.txtPerMachineGuarantee.Value = history.MachineGuarantee;
            this.txtSurchargePercent.Value = history.SurchargePercent;
            this.txtSurchargeAmount.Value = history.SurchargeAmount;
            this.txtSurchargeAccount.Text = history.SurchargeAccount;
            this.txtExemptMachines.Text = history.ExemptModelCategory;
            this.txtReportType.Text = history.ReportType;
            this.txtRoundingType.Text = history.Rounding;
            this.lblSalesType.Text = history.SalesType;
            // UseSingleRate changes only this caption. The percent and per-vend values below are
            // filled either way.
            this.lblRateOption.Text = history.UseSingleRate ? "One rate for all products:" : "Specify per product rates";
            this.numPercentRate.Value = history.PercentRate;
            this.numPervendRate.Value = history.PervendRate;
            this.chkReportCommissionableOnly.Checked = history.ReportCommissionableOnly;
            this.numGrossSalesMultiplier.Value = history.GrossSalesMultiplier;
            this.txtNotes.Text = history.Notes;
            this.chkExcludeDeposits.Checked = history.ExcludeDeposits;
            // Any PayableTypeId other than 1 is shown as Quarterly, so both 2 and 0 display
            // "Quarterly".
            this.lblPayableType.Text = history.PayableTypeId == 1 ? "Monthly" : "Quarterly";
            this.txtMonthlyMachineHurdle.Value = history.MonthlyMachineHurdle;
            this.txtCardDeductionPercent.Value = history.CardDeductionPercent;
            this.txtCardDeductionPerVend.Value = history.CardDeductionPervend;
            this.chkDeductRefunds.Checked = history.DeductRefunds;
            this.chkDeductWaste.Checked = history.DeductWaste;
            this.txtCardDeductionFixed.Value = history.CardDeductionFixed;
            // True means the surcharge is deducted from the commission, and false means it is
            // deducted from sales. The card deduction line below follows the same rule.
            this.lblSurchargeDeductedFromCommission.Text = history.SurchargeDeductedFromCommission ? "Commission" : "Sales";
            this.lblCardDeductionFromCommission.Text = history.CardDeductionFromCommission ? "Commission" : "Sales";

            // Mark the override tabs that have overrides for this commission
            this.tabRates.Tabs["Location"].Appearance.Image = null;
            // All three icons are cleared before any is set again, so an icon left from a
            // previously viewed contract does not stay on a tab.
            this.tabRates.Tabs["ModelCategory"].Appearance.Image = null;
            this.tabRates.Tabs["Machine"].Appearance.Image = null;
            // Locations holds every override record for all contracts. A non-null Location,
            // ModelCategory or AssetNumber marks the matching tab, and one record can mark more
            // than one tab. The query is deferred, so each Any call below runs it again.
            var locationOverrides = this.model.Locations.Where(l => l.CommissionId == commissionId);
            if (locationOverrides.Any(l => l.Location != null))
            {
               this.tabRates.Tabs["Location"].Appearance.Image = this.images.Images[0];
            }

            if (locationOverrides.Any(l => l.ModelCategory != null))
            {
               this.tabRates.Tabs["ModelCategory"].Appearance.Image = this.images.Images[0];
            }

            if (locationOverrides.Any(l => l.AssetNumber != null))
            {
               this.tabRates.Tabs["Machine"].Appearance.Image = this.images.Images[0];
            }

            // Populate product type rate grid
            var rateHistories = this.model.RateHistories
               .Where(r => r.CommissionId == commissionId)
               .ToList();

            // When the contract has no product rates, an empty list is bound and the grid shows no
            // rows.
            this.gridRates.DataSource = rateHistories;
         }
         catch (Exception ex)
         {
            ErrorHandler.Display(ex);
         }
      }

      /// <summary>
      /// Id is kept in the band but hidden, because gridDates_ClickCell reads it from the clicked
      /// row.
      /// </summary>
      private void gridDates_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
         UltraGridBand band = e.Layout.Bands[0];

         GridHelper.KeepNamedColumnsInBand(band, new[] { "Id", "FromDate", "ToDate" });
         GridHelper.RenameColumn(band, "FromDate", "From");
         GridHelper.RenameColumn(band, "ToDate", "To");
         GridHelper.HideColumn(band, "Id");

         GridHelper.FormatGridColumns(this.gridDates);
         GridHelper.SetColumnFixedWidths(band);
         GridHelper.AutoSizeGrid(this.gridDates, PerformAutoSizeType.VisibleRows);
      }

      private void gridRates_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
         this.OnRatesGridInitializeLayout(e);
      }

      private void gridLocationRates_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
         this.OnRatesGridInitializeLayout(e);
      }

      private void gridModelCategoryRates_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
         this.OnRatesGridInitializeLayout(e);
      }

      private void gridMachineRates_InitializeLayout(object sender, InitializeLayoutEventArgs e)
      {
         this.OnRatesGridInitializeLayout(e);
      }

      /// <summary>
      /// Shared by all four rate grids, whose rows expose ProductGroupId, ProductGroup, PercentRate
      /// and PervendRate. RenameColumn changes only the caption, since the lines after it still
      /// look up columns by their original keys.
      /// </summary>
      private void OnRatesGridInitializeLayout(InitializeLayoutEventArgs e)
      {
         UltraGridBand band = e.Layout.Bands[0];

         GridHelper.KeepNamedColumnsInBand(band, new[] {"ProductGroupId", "ProductGroup", "PercentRate", "PervendRate"});
         GridHelper.RenameColumn(band, "PercentRate", "% Rate");
         GridHelper.RenameColumn(band, "PervendRate", "Per Vend");
         GridHelper.RenameColumn(band, "ProductGroup", "Product Group");
         GridHelper.HideColumn(band, "ProductGroupId");

         CustomListGrid grid = (CustomListGrid)e.Layout.Grid;
         GridHelper.FormatGridColumns(grid);
         // N4 shows four decimal places, so a rate of 12.5 displays as 12.5000.
         band.Columns["PercentRate"].Format = "N4";
         GridHelper.SetColumnFixedWidths(band);
         // Removes the maximum width on the product group column so that the auto-size that
         // follows can widen it to fit long names.
         band.Columns["ProductGroup"].ResetMaxWidth();
         GridHelper.AutoSizeGrid(grid, PerformAutoSizeType.VisibleRows);
      }

      /// <summary>
      /// selectedCommissionId is updated before populating, so the override tab handlers use the
      /// clicked contract. Switching back to Default means the sub-tabs of an override tab are
      /// rebuilt for the new contract the next time that tab is opened.
      /// </summary>
      private void gridDates_ClickCell(object sender, ClickCellEventArgs e)
      {
         this.selectedCommissionId = (int)e.Cell.Row.Cells["Id"].Value;
         this.PopulateCommissionRate(selectedCommissionId);
         this.tabRates.SelectedTab = this.tabRates.Tabs["Default"];
      }

      /// <summary>
      /// The sub-tabs are rebuilt on every visit to an override tab. There is one sub-tab for every
      /// name in the model's list, whether or not it has an override, and the names with an
      /// override in the selected contract are shown in bold. Other tab keys, such as Default,
      /// change nothing here.
      /// </summary>
      private void tabRates_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
      {
         // Purge the tabs and rebuild per commission (selected via the date range matrix)
         var locationCommissions = this.model.Locations.Where(l => l.CommissionId == this.selectedCommissionId);

         switch (e.Tab.Key)
         {
            case ("Location"):
               this.tabLocations.Tabs.Clear();
               foreach (string location in this.model.LocationNames)
               {
                  var tab = this.tabLocations.Tabs.Add(location, location);
                  // At most one override per location is expected within a contract. More than one
                  // would make SingleOrDefault throw, and this handler has no catch.
                  if (locationCommissions.SingleOrDefault(l => l.Location == location) != null)
                  {
                     tab.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                  }
               }
               break;

            case ("ModelCategory"):
               this.tabModelCategories.Tabs.Clear();
               foreach (string modelCategory in this.model.ModelCategoryNames)
               {
                  var tab = this.tabModelCategories.Tabs.Add(modelCategory, modelCategory);
                  // The same rule as the location loop applies here, matched on ModelCategory.
                  if (locationCommissions.SingleOrDefault(l => l.ModelCategory == modelCategory) != null)
                  {
                     tab.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                  }
               }
               break;

            case ("Machine"):
               this.tabMachines.Tabs.Clear();
               foreach (string machine in this.model.MachineNames)
               {
                  var tab = this.tabMachines.Tabs.Add(machine, machine);
                  // Machine sub-tabs are matched on AssetNumber, so the names in MachineNames are
                  // compared directly with asset numbers.
                  if (locationCommissions.SingleOrDefault(l => l.AssetNumber == machine) != null)
                  {
                     tab.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                  }
               }
               break;
         }
      }

      /// <summary>
      /// The tab key is the location name that tabRates_SelectedTabChanged gave the sub-tab. The
      /// override is looked up within the selected contract only, so the same location under
      /// another contract is ignored.
      /// </summary>
      private void tabLocations_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
      {
         var locationCommission = this.model.Locations.SingleOrDefault(a => a.Location == e.Tab.Key && a.CommissionId == this.selectedCommissionId);

         this.chkLocationActive.Checked = locationCommission != null;

         // The check box is read back right after it is set, so it serves as the "override found"
         // flag. Inside this branch locationCommission is therefore non-null.
         if (this.chkLocationActive.Checked)
         {
            this.lblLocationSalesType.Text = locationCommission.SalesType;
            this.numLocationGrossSalesMultiplier.Value = locationCommission.GrossSalesMultiplier;
            this.numLocationPercentRate.Value = locationCommission.PercentRate;
            this.numLocationPervendRate.Value = locationCommission.PervendRate;
            this.lblLocationRateOption.Text = locationCommission.UseSingleRate ? "One rate for all products:" : "Specify per product rates:";

            // Product rates are linked to an override through LocationCommissionId. An override
            // with no product rates binds an empty list.
            this.gridLocationRates.DataSource = this.model.LocationRates
               .Where(lr => lr.LocationCommissionId == locationCommission.Id)
               .ToList();
         }
         else
         {
            // Every field is blanked so that values from a previously viewed location do not
            // remain on screen when this one has no override.
            this.lblLocationSalesType.Text = "";
            this.numLocationGrossSalesMultiplier.Value = null;
            this.numLocationPercentRate.Value = null;
            this.numLocationPervendRate.Value = null;
            this.lblLocationRateOption.Text = "";
            this.gridLocationRates.DataSource = null;
         }
      }

      /// <summary>
      /// Works like the location handler but matches on ModelCategory. Its product rates come from
      /// the same LocationRates list, linked through the override's Id.
      /// </summary>
      private void tabModelCategories_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
      {
         var modelCategoryCommission =
            this.model.Locations.SingleOrDefault(a => a.ModelCategory == e.Tab.Key && a.CommissionId == this.selectedCommissionId);

         // As on the location page, the check box flag guarantees modelCategoryCommission is
         // non-null in the first branch.
         this.chkModelCategoryActive.Checked = modelCategoryCommission != null;

         if (this.chkModelCategoryActive.Checked)
         {
            this.lblModelCategorySalesType.Text = modelCategoryCommission.SalesType;
            this.numModelGrossSalesMultiplier.Value = modelCategoryCommission.GrossSalesMultiplier;
            this.numModelCategoryPercentRate.Value = modelCategoryCommission.PercentRate;
            this.numModelCategoryPervendRate.Value = modelCategoryCommission.PervendRate;
            this.lblModelCategoryRateOption.Text = modelCategoryCommission.UseSingleRate ? "One rate for all products:" : "Specify per product rates:";

            this.gridModelCategoryRates.DataSource = this.model.LocationRates
               .Where(lr => lr.LocationCommissionId == modelCategoryCommission.Id)
               .ToList();
         }
         else
         {
            // Blanks the model category fields and unbinds the grid, so nothing from the previous
            // category is left showing.
            this.lblModelCategorySalesType.Text = "";
            this.numModelGrossSalesMultiplier.Value = null;
            this.numModelCategoryPercentRate.Value = null;
            this.numModelCategoryPervendRate.Value = null;
            this.lblModelCategoryRateOption.Text = "";
            this.gridModelCategoryRates.DataSource = null;
         }
      }
   }
}
