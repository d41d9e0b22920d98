namespace Cytatra.VendSys.UserInterface {
    partial class ProductForm {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductForm));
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
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtCommissaryIngredientInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtCommissaryNutritionInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtRecipeInstructions = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.mainTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlSalesTax = new Infragistics.Win.Misc.UltraPanel();
            this.dtpEffectiveFrom = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.cmbDefaultTaxClass = new Cytatra.VendSys.UserControls.TaxClassComboBox();
            this.lblSodaTaxOz = new Infragistics.Win.Misc.UltraLabel();
            this.lblEffectiveFrom = new Infragistics.Win.Misc.UltraLabel();
            this.numSodaTaxOz = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSortCodeC = new Infragistics.Win.Misc.UltraLabel();
            this.lblSortCodeB = new Infragistics.Win.Misc.UltraLabel();
            this.lblSortCodeA = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSortCodeC = new Cytatra.VendSys.UserControls.ProductSortCodeComboBox();
            this.cmbSortCodeB = new Cytatra.VendSys.UserControls.ProductSortCodeComboBox();
            this.cmbSortCodeA = new Cytatra.VendSys.UserControls.ProductSortCodeComboBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMicromarketSortOrder = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numDefaultMarketPrice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblDefaultMarketPrice = new Infragistics.Win.Misc.UltraLabel();
            this.numCalories = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblCalories = new Infragistics.Win.Misc.UltraLabel();
            this.chkTrackTemperature = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkTrackByLot = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUnevenUsage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbNutritionalGroup = new Cytatra.VendSys.UserControls.NutritionalGroupComboBox();
            this.cmbUsdaComplianceLevel = new Cytatra.VendSys.UserControls.UsdaComplianceLevelComboBox();
            this.btnRemoveBarcode = new Infragistics.Win.Misc.UltraButton();
            this.gridPackages = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnAddBarcode = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveProductPackage = new Infragistics.Win.Misc.UltraButton();
            this.gridBarcodes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblNutritionalGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblUsdaCompliance = new Infragistics.Win.Misc.UltraLabel();
            this.btnAddProductPackage = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDepositItem = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDepositProduct = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.txtDepositRefundDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkHideFromOcsExpress = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsOneOffPurchase = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsFitPickSelect = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsDeposit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lstFamilies = new System.Windows.Forms.CheckedListBox();
            this.cmbBrand = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            this.txtProductNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numShelfLifeDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblShelfLifeDays = new Infragistics.Win.Misc.UltraLabel();
            this.warehouseSupplierSplitter = new System.Windows.Forms.SplitContainer();
            this.gridWarehouseProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblWarehouses = new Infragistics.Win.Misc.UltraLabel();
            this.gridSupplierProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblSuppliers = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsCommissary = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsFoodItem = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoGenerate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbUnitOfMeasure = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbContainer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblNumber = new Infragistics.Win.Misc.UltraLabel();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numRecyclingFee = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblRecyclingFee = new Infragistics.Win.Misc.UltraLabel();
            this.numVendPrice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblDefaultVendPrice = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnUploadImage = new Infragistics.Win.Misc.UltraButton();
            this.cmbProductGroup = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnDeleteImage = new Infragistics.Win.Misc.UltraButton();
            this.curSize = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBrand = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNoProductImage = new Infragistics.Win.Misc.UltraLabel();
            this.lblUnitOfMeasure = new Infragistics.Win.Misc.UltraLabel();
            this.productImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.commissaryTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.numCommissaryRawUnitCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.optCalculateMargin = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.numMarkupPercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblPercentOfSellingPrice = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.numPercentSellPrice = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numMarkupValue = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAllergens = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnAllergens = new Infragistics.Win.Misc.UltraButton();
            this.lblAllergens = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFoodProductionLine = new Cytatra.VendSys.UserControls.FoodProductionLineComboBox();
            this.cmbPriceCode = new Cytatra.VendSys.UserControls.PriceCodeComboBox();
            this.btnPrintRecipe = new Infragistics.Win.Misc.UltraButton();
            this.lblFoodProductionLine = new Infragistics.Win.Misc.UltraLabel();
            this.lblGMWeight = new Infragistics.Win.Misc.UltraLabel();
            this.numGMWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblOZWeight = new Infragistics.Win.Misc.UltraLabel();
            this.numOZWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numItemsPerBasket = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblItemsPerBasket = new Infragistics.Win.Misc.UltraLabel();
            this.lblDays = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCommissaryUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.numCommissaryUnitsPerItem = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numGoodThroughDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblGoodThroughDays = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.numCommissaryProductionQty = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numCommissaryUnitCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.numCommissaryLaborCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.numCommissaryIngredientCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.lblProductionTime = new Infragistics.Win.Misc.UltraLabel();
            this.gridCommissaryLaborTasks = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.gridCommissaryIngredients = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.lblIngredientCost = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLaborCost = new Infragistics.Win.Misc.UltraLabel();
            this.tabCommissaryInfo = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.lblNutritionInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCommissaryDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCommissaryDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblUnitsPerItem = new Infragistics.Win.Misc.UltraLabel();
            this.lblCommissaryUnit = new Infragistics.Win.Misc.UltraLabel();
            this.chkIsRecipeIngredient = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.costBottomLine = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.lblRecipe = new Infragistics.Win.Misc.UltraLabel();
            this.grpRecipeIngrediant = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
            this.txtFindProduct = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnAddSupplier = new Infragistics.Win.Misc.UltraButton();
            this.tabProduct = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnMicromarkets = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissaryIngredientInfo)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissaryNutritionInfo)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipeInstructions)).BeginInit();
            this.mainTabPage.SuspendLayout();
            this.pnlSalesTax.ClientArea.SuspendLayout();
            this.pnlSalesTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEffectiveFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultTaxClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSodaTaxOz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortCodeC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortCodeB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortCodeA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMicromarketSortOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDefaultMarketPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCalories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrackTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrackByLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnevenUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNutritionalGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsdaComplianceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBarcodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepositProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepositRefundDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideFromOcsExpress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOneOffPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFitPickSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShelfLifeDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseSupplierSplitter)).BeginInit();
            this.warehouseSupplierSplitter.Panel1.SuspendLayout();
            this.warehouseSupplierSplitter.Panel2.SuspendLayout();
            this.warehouseSupplierSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWarehouseProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplierProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCommissary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFoodItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoGenerate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnitOfMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRecyclingFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVendPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curSize)).BeginInit();
            this.commissaryTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCommissaryRawUnitCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optCalculateMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarkupPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPercentSellPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarkupValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllergens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGMWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOZWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemsPerBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommissaryUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommissaryUnitsPerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodThroughDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommissaryProductionQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommissaryUnitCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommissaryLaborCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommissaryIngredientCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommissaryLaborTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommissaryIngredients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCommissaryInfo)).BeginInit();
            this.tabCommissaryInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissaryDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRecipeIngredient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRecipeIngrediant)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabProduct)).BeginInit();
            this.tabProduct.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtCommissaryIngredientInfo);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // txtCommissaryIngredientInfo
            // 
            resources.ApplyResources(this.txtCommissaryIngredientInfo, "txtCommissaryIngredientInfo");
            this.txtCommissaryIngredientInfo.MaxLength = 4000;
            this.txtCommissaryIngredientInfo.Name = "txtCommissaryIngredientInfo";
            this.txtCommissaryIngredientInfo.ValueChanged += new System.EventHandler(this.txtCommissaryIngredientInfo_ValueChanged);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.txtCommissaryNutritionInfo);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // txtCommissaryNutritionInfo
            // 
            resources.ApplyResources(this.txtCommissaryNutritionInfo, "txtCommissaryNutritionInfo");
            this.txtCommissaryNutritionInfo.MaxLength = 4000;
            this.txtCommissaryNutritionInfo.Name = "txtCommissaryNutritionInfo";
            this.txtCommissaryNutritionInfo.ValueChanged += new System.EventHandler(this.txtCommissaryNutritionInfo_ValueChanged);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.txtRecipeInstructions);
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // txtRecipeInstructions
            // 
            resources.ApplyResources(this.txtRecipeInstructions, "txtRecipeInstructions");
            this.txtRecipeInstructions.MaxLength = 4000;
            this.txtRecipeInstructions.Name = "txtRecipeInstructions";
            this.txtRecipeInstructions.ValueChanged += new System.EventHandler(this.txtRecipeInstructions_ValueChanged);
            // 
            // ultraTabSharedControlsPage2
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            // 
            // mainTabPage
            // 
            this.mainTabPage.Controls.Add(this.pnlSalesTax);
            this.mainTabPage.Controls.Add(this.lblSortCodeC);
            this.mainTabPage.Controls.Add(this.lblSortCodeB);
            this.mainTabPage.Controls.Add(this.lblSortCodeA);
            this.mainTabPage.Controls.Add(this.cmbSortCodeC);
            this.mainTabPage.Controls.Add(this.cmbSortCodeB);
            this.mainTabPage.Controls.Add(this.cmbSortCodeA);
            this.mainTabPage.Controls.Add(this.ultraLabel16);
            this.mainTabPage.Controls.Add(this.txtMicromarketSortOrder);
            this.mainTabPage.Controls.Add(this.numDefaultMarketPrice);
            this.mainTabPage.Controls.Add(this.lblDefaultMarketPrice);
            this.mainTabPage.Controls.Add(this.numCalories);
            this.mainTabPage.Controls.Add(this.lblCalories);
            this.mainTabPage.Controls.Add(this.chkTrackTemperature);
            this.mainTabPage.Controls.Add(this.chkTrackByLot);
            this.mainTabPage.Controls.Add(this.chkUnevenUsage);
            this.mainTabPage.Controls.Add(this.cmbNutritionalGroup);
            this.mainTabPage.Controls.Add(this.cmbUsdaComplianceLevel);
            this.mainTabPage.Controls.Add(this.btnRemoveBarcode);
            this.mainTabPage.Controls.Add(this.gridPackages);
            this.mainTabPage.Controls.Add(this.btnAddBarcode);
            this.mainTabPage.Controls.Add(this.btnRemoveProductPackage);
            this.mainTabPage.Controls.Add(this.gridBarcodes);
            this.mainTabPage.Controls.Add(this.lblNutritionalGroup);
            this.mainTabPage.Controls.Add(this.lblUsdaCompliance);
            this.mainTabPage.Controls.Add(this.btnAddProductPackage);
            this.mainTabPage.Controls.Add(this.ultraLabel11);
            this.mainTabPage.Controls.Add(this.ultraLabel10);
            this.mainTabPage.Controls.Add(this.lblDepositItem);
            this.mainTabPage.Controls.Add(this.ultraLabel8);
            this.mainTabPage.Controls.Add(this.cmbDepositProduct);
            this.mainTabPage.Controls.Add(this.txtDepositRefundDescription);
            this.mainTabPage.Controls.Add(this.chkHideFromOcsExpress);
            this.mainTabPage.Controls.Add(this.chkIsOneOffPurchase);
            this.mainTabPage.Controls.Add(this.chkIsFitPickSelect);
            this.mainTabPage.Controls.Add(this.chkIsDeposit);
            this.mainTabPage.Controls.Add(this.lstFamilies);
            this.mainTabPage.Controls.Add(this.cmbBrand);
            this.mainTabPage.Controls.Add(this.txtProductNumber);
            this.mainTabPage.Controls.Add(this.numShelfLifeDays);
            this.mainTabPage.Controls.Add(this.lblShelfLifeDays);
            this.mainTabPage.Controls.Add(this.warehouseSupplierSplitter);
            this.mainTabPage.Controls.Add(this.chkIsCommissary);
            this.mainTabPage.Controls.Add(this.chkIsFoodItem);
            this.mainTabPage.Controls.Add(this.chkAutoGenerate);
            this.mainTabPage.Controls.Add(this.cmbUnitOfMeasure);
            this.mainTabPage.Controls.Add(this.cmbContainer);
            this.mainTabPage.Controls.Add(this.lblNumber);
            this.mainTabPage.Controls.Add(this.chkActive);
            this.mainTabPage.Controls.Add(this.numRecyclingFee);
            this.mainTabPage.Controls.Add(this.lblRecyclingFee);
            this.mainTabPage.Controls.Add(this.numVendPrice);
            this.mainTabPage.Controls.Add(this.lblDefaultVendPrice);
            this.mainTabPage.Controls.Add(this.txtDescription);
            this.mainTabPage.Controls.Add(this.ultraLabel1);
            this.mainTabPage.Controls.Add(this.btnUploadImage);
            this.mainTabPage.Controls.Add(this.cmbProductGroup);
            this.mainTabPage.Controls.Add(this.btnDeleteImage);
            this.mainTabPage.Controls.Add(this.curSize);
            this.mainTabPage.Controls.Add(this.ultraLabel4);
            this.mainTabPage.Controls.Add(this.lblBrand);
            this.mainTabPage.Controls.Add(this.ultraLabel2);
            this.mainTabPage.Controls.Add(this.ultraLabel5);
            this.mainTabPage.Controls.Add(this.ultraLabel3);
            this.mainTabPage.Controls.Add(this.lblNoProductImage);
            this.mainTabPage.Controls.Add(this.lblUnitOfMeasure);
            this.mainTabPage.Controls.Add(this.productImage);
            resources.ApplyResources(this.mainTabPage, "mainTabPage");
            this.mainTabPage.Name = "mainTabPage";
            // 
            // pnlSalesTax
            // 
            // 
            // pnlSalesTax.ClientArea
            // 
            this.pnlSalesTax.ClientArea.Controls.Add(this.dtpEffectiveFrom);
            this.pnlSalesTax.ClientArea.Controls.Add(this.cmbDefaultTaxClass);
            this.pnlSalesTax.ClientArea.Controls.Add(this.lblSodaTaxOz);
            this.pnlSalesTax.ClientArea.Controls.Add(this.lblEffectiveFrom);
            this.pnlSalesTax.ClientArea.Controls.Add(this.numSodaTaxOz);
            this.pnlSalesTax.ClientArea.Controls.Add(this.ultraLabel17);
            resources.ApplyResources(this.pnlSalesTax, "pnlSalesTax");
            this.pnlSalesTax.Name = "pnlSalesTax";
            // 
            // dtpEffectiveFrom
            // 
            resources.ApplyResources(this.dtpEffectiveFrom, "dtpEffectiveFrom");
            this.dtpEffectiveFrom.Name = "dtpEffectiveFrom";
            this.dtpEffectiveFrom.ValueChanged += new System.EventHandler(this.dtpEffectiveFrom_ValueChanged);
            // 
            // cmbDefaultTaxClass
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbDefaultTaxClass.Appearance = appearance1;
            this.cmbDefaultTaxClass.BackColor = System.Drawing.Color.White;
            this.cmbDefaultTaxClass.IntValue = 0;
            this.cmbDefaultTaxClass.Item = null;
            this.cmbDefaultTaxClass.LoadOnDemand = false;
            resources.ApplyResources(this.cmbDefaultTaxClass, "cmbDefaultTaxClass");
            this.cmbDefaultTaxClass.Name = "cmbDefaultTaxClass";
            this.cmbDefaultTaxClass.ValueChanged += new System.EventHandler(this.cmbDefaultTaxClass_ValueChanged);
            // 
            // lblSodaTaxOz
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblSodaTaxOz.Appearance = appearance2;
            resources.ApplyResources(this.lblSodaTaxOz, "lblSodaTaxOz");
            this.lblSodaTaxOz.Name = "lblSodaTaxOz";
            // 
            // lblEffectiveFrom
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblEffectiveFrom.Appearance = appearance3;
            resources.ApplyResources(this.lblEffectiveFrom, "lblEffectiveFrom");
            this.lblEffectiveFrom.Name = "lblEffectiveFrom";
            // 
            // numSodaTaxOz
            // 
            resources.ApplyResources(this.numSodaTaxOz, "numSodaTaxOz");
            this.numSodaTaxOz.MaskInput = "nnn.nnn";
            this.numSodaTaxOz.MaxValue = 999;
            this.numSodaTaxOz.MinValue = 0;
            this.numSodaTaxOz.Name = "numSodaTaxOz";
            this.numSodaTaxOz.Nullable = true;
            this.numSodaTaxOz.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numSodaTaxOz.PromptChar = ' ';
            this.numSodaTaxOz.Value = null;
            this.numSodaTaxOz.ValueChanged += new System.EventHandler(this.numSodaTaxOz_ValueChanged);
            // 
            // ultraLabel17
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabel17.Appearance = appearance4;
            resources.ApplyResources(this.ultraLabel17, "ultraLabel17");
            this.ultraLabel17.Name = "ultraLabel17";
            // 
            // lblSortCodeC
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance5, "appearance5");
            this.lblSortCodeC.Appearance = appearance5;
            resources.ApplyResources(this.lblSortCodeC, "lblSortCodeC");
            this.lblSortCodeC.Name = "lblSortCodeC";
            // 
            // lblSortCodeB
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance6, "appearance6");
            this.lblSortCodeB.Appearance = appearance6;
            resources.ApplyResources(this.lblSortCodeB, "lblSortCodeB");
            this.lblSortCodeB.Name = "lblSortCodeB";
            // 
            // lblSortCodeA
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance7, "appearance7");
            this.lblSortCodeA.Appearance = appearance7;
            resources.ApplyResources(this.lblSortCodeA, "lblSortCodeA");
            this.lblSortCodeA.Name = "lblSortCodeA";
            // 
            // cmbSortCodeC
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.cmbSortCodeC.Appearance = appearance8;
            this.cmbSortCodeC.BackColor = System.Drawing.Color.White;
            this.cmbSortCodeC.IntValue = 0;
            this.cmbSortCodeC.Item = null;
            this.cmbSortCodeC.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSortCodeC, "cmbSortCodeC");
            this.cmbSortCodeC.Name = "cmbSortCodeC";
            this.cmbSortCodeC.SortType = 'C';
            this.cmbSortCodeC.ValueChanged += new System.EventHandler(this.cmbSortCodeC_ValueChanged);
            // 
            // cmbSortCodeB
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.cmbSortCodeB.Appearance = appearance9;
            this.cmbSortCodeB.BackColor = System.Drawing.Color.White;
            this.cmbSortCodeB.IntValue = 0;
            this.cmbSortCodeB.Item = null;
            this.cmbSortCodeB.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSortCodeB, "cmbSortCodeB");
            this.cmbSortCodeB.Name = "cmbSortCodeB";
            this.cmbSortCodeB.SortType = 'B';
            this.cmbSortCodeB.ValueChanged += new System.EventHandler(this.cmbSortCodeB_ValueChanged);
            // 
            // cmbSortCodeA
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.cmbSortCodeA.Appearance = appearance10;
            this.cmbSortCodeA.BackColor = System.Drawing.Color.White;
            this.cmbSortCodeA.IntValue = 0;
            this.cmbSortCodeA.Item = null;
            this.cmbSortCodeA.LoadOnDemand = false;
            resources.ApplyResources(this.cmbSortCodeA, "cmbSortCodeA");
            this.cmbSortCodeA.Name = "cmbSortCodeA";
            this.cmbSortCodeA.SortType = 'A';
            this.cmbSortCodeA.ValueChanged += new System.EventHandler(this.cmbSortCodeA_ValueChanged);
            // 
            // ultraLabel16
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance11, "appearance11");
            this.ultraLabel16.Appearance = appearance11;
            resources.ApplyResources(this.ultraLabel16, "ultraLabel16");
            this.ultraLabel16.Name = "ultraLabel16";
            // 
            // txtMicromarketSortOrder
            // 
            resources.ApplyResources(this.txtMicromarketSortOrder, "txtMicromarketSortOrder");
            this.txtMicromarketSortOrder.MaxLength = 10;
            this.txtMicromarketSortOrder.Name = "txtMicromarketSortOrder";
            this.txtMicromarketSortOrder.ValueChanged += new System.EventHandler(this.txtMicromarketSortOrder_ValueChanged);
            // 
            // numDefaultMarketPrice
            // 
            resources.ApplyResources(this.numDefaultMarketPrice, "numDefaultMarketPrice");
            this.numDefaultMarketPrice.MaskInput = "nnnnn.nn";
            this.numDefaultMarketPrice.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            131072});
            this.numDefaultMarketPrice.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numDefaultMarketPrice.Name = "numDefaultMarketPrice";
            this.numDefaultMarketPrice.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numDefaultMarketPrice.PromptChar = ' ';
            this.numDefaultMarketPrice.ValueChanged += new System.EventHandler(this.numDefaultMarketPrice_ValueChanged);
            // 
            // lblDefaultMarketPrice
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance12, "appearance12");
            this.lblDefaultMarketPrice.Appearance = appearance12;
            resources.ApplyResources(this.lblDefaultMarketPrice, "lblDefaultMarketPrice");
            this.lblDefaultMarketPrice.Name = "lblDefaultMarketPrice";
            // 
            // numCalories
            // 
            resources.ApplyResources(this.numCalories, "numCalories");
            this.numCalories.MaskInput = "nnnnn";
            this.numCalories.MaxValue = 99999;
            this.numCalories.MinValue = 0;
            this.numCalories.Name = "numCalories";
            this.numCalories.Nullable = true;
            this.numCalories.PromptChar = ' ';
            this.numCalories.Value = null;
            this.numCalories.ValueChanged += new System.EventHandler(this.numCalories_ValueChanged);
            // 
            // lblCalories
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance13, "appearance13");
            this.lblCalories.Appearance = appearance13;
            resources.ApplyResources(this.lblCalories, "lblCalories");
            this.lblCalories.Name = "lblCalories";
            // 
            // chkTrackTemperature
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.chkTrackTemperature.Appearance = appearance14;
            this.chkTrackTemperature.BackColor = System.Drawing.SystemColors.Window;
            this.chkTrackTemperature.BackColorInternal = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.chkTrackTemperature, "chkTrackTemperature");
            this.chkTrackTemperature.Name = "chkTrackTemperature";
            this.chkTrackTemperature.CheckedChanged += new System.EventHandler(this.chkTrackTemperature_CheckedChanged);
            // 
            // chkTrackByLot
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.chkTrackByLot.Appearance = appearance15;
            this.chkTrackByLot.BackColor = System.Drawing.SystemColors.Window;
            this.chkTrackByLot.BackColorInternal = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.chkTrackByLot, "chkTrackByLot");
            this.chkTrackByLot.Name = "chkTrackByLot";
            this.chkTrackByLot.CheckedChanged += new System.EventHandler(this.chkTrackByLot_CheckedChanged);
            // 
            // chkUnevenUsage
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.chkUnevenUsage.Appearance = appearance16;
            this.chkUnevenUsage.BackColor = System.Drawing.SystemColors.Window;
            this.chkUnevenUsage.BackColorInternal = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.chkUnevenUsage, "chkUnevenUsage");
            this.chkUnevenUsage.Name = "chkUnevenUsage";
            this.chkUnevenUsage.CheckedChanged += new System.EventHandler(this.chkUnevenUsage_CheckedChanged);
            // 
            // cmbNutritionalGroup
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            this.cmbNutritionalGroup.Appearance = appearance17;
            this.cmbNutritionalGroup.BackColor = System.Drawing.Color.White;
            this.cmbNutritionalGroup.IntValue = 0;
            this.cmbNutritionalGroup.Item = null;
            this.cmbNutritionalGroup.LoadOnDemand = false;
            resources.ApplyResources(this.cmbNutritionalGroup, "cmbNutritionalGroup");
            this.cmbNutritionalGroup.Name = "cmbNutritionalGroup";
            this.cmbNutritionalGroup.ValueChanged += new System.EventHandler(this.cmbNutritionalGroup_ValueChanged);
            // 
            // cmbUsdaComplianceLevel
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            this.cmbUsdaComplianceLevel.Appearance = appearance18;
            this.cmbUsdaComplianceLevel.BackColor = System.Drawing.Color.White;
            this.cmbUsdaComplianceLevel.IntValue = 0;
            this.cmbUsdaComplianceLevel.Item = null;
            this.cmbUsdaComplianceLevel.LoadOnDemand = false;
            resources.ApplyResources(this.cmbUsdaComplianceLevel, "cmbUsdaComplianceLevel");
            this.cmbUsdaComplianceLevel.Name = "cmbUsdaComplianceLevel";
            this.cmbUsdaComplianceLevel.ValueChanged += new System.EventHandler(this.cmbUsdaComplianceLevel_ValueChanged);
            // 
            // btnRemoveBarcode
            // 
            resources.ApplyResources(this.btnRemoveBarcode, "btnRemoveBarcode");
            this.btnRemoveBarcode.Name = "btnRemoveBarcode";
            this.btnRemoveBarcode.Click += new System.EventHandler(this.btnRemoveBarcode_Click);
            // 
            // gridPackages
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPackages.DisplayLayout.Appearance = appearance19;
            this.gridPackages.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridPackages.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridPackages.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPackages.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPackages.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.gridPackages.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPackages.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.gridPackages.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPackages.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPackages.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridPackages.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.gridPackages.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridPackages.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridPackages.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridPackages.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridPackages.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridPackages.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridPackages.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.gridPackages.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridPackages.DisplayLayout.Override.CellAppearance = appearance26;
            this.gridPackages.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridPackages.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPackages.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            resources.ApplyResources(appearance28, "appearance28");
            this.gridPackages.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.gridPackages.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPackages.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.gridPackages.DisplayLayout.Override.RowAppearance = appearance29;
            this.gridPackages.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridPackages.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.gridPackages.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridPackages.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridPackages, "gridPackages");
            this.gridPackages.Name = "gridPackages";
            this.gridPackages.AfterCellActivate += new System.EventHandler(this.gridPackages_AfterCellActivate);
            this.gridPackages.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPackages_InitializeLayout);
            this.gridPackages.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridPackages_CellChange);
            this.gridPackages.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridPackages_BeforeEnterEditMode);
            // 
            // btnAddBarcode
            // 
            resources.ApplyResources(this.btnAddBarcode, "btnAddBarcode");
            this.btnAddBarcode.Name = "btnAddBarcode";
            this.btnAddBarcode.Click += new System.EventHandler(this.btnAddBarcode_Click);
            // 
            // btnRemoveProductPackage
            // 
            resources.ApplyResources(this.btnRemoveProductPackage, "btnRemoveProductPackage");
            this.btnRemoveProductPackage.Name = "btnRemoveProductPackage";
            this.btnRemoveProductPackage.Click += new System.EventHandler(this.btnRemoveProductPackage_Click);
            // 
            // gridBarcodes
            // 
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridBarcodes.DisplayLayout.Appearance = appearance31;
            this.gridBarcodes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridBarcodes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridBarcodes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBarcodes.DisplayLayout.GroupByBox.Appearance = appearance32;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBarcodes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.gridBarcodes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance34.BackColor2 = System.Drawing.SystemColors.Control;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridBarcodes.DisplayLayout.GroupByBox.PromptAppearance = appearance34;
            this.gridBarcodes.DisplayLayout.MaxColScrollRegions = 1;
            this.gridBarcodes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridBarcodes.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Highlight;
            appearance36.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridBarcodes.DisplayLayout.Override.ActiveRowAppearance = appearance36;
            this.gridBarcodes.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridBarcodes.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridBarcodes.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridBarcodes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridBarcodes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridBarcodes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridBarcodes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            this.gridBarcodes.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            appearance38.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridBarcodes.DisplayLayout.Override.CellAppearance = appearance38;
            this.gridBarcodes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridBarcodes.DisplayLayout.Override.CellPadding = 0;
            appearance39.BackColor = System.Drawing.SystemColors.Control;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.gridBarcodes.DisplayLayout.Override.GroupByRowAppearance = appearance39;
            resources.ApplyResources(appearance40, "appearance40");
            this.gridBarcodes.DisplayLayout.Override.HeaderAppearance = appearance40;
            this.gridBarcodes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridBarcodes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.gridBarcodes.DisplayLayout.Override.RowAppearance = appearance41;
            this.gridBarcodes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridBarcodes.DisplayLayout.Override.TemplateAddRowAppearance = appearance42;
            this.gridBarcodes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridBarcodes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridBarcodes, "gridBarcodes");
            this.gridBarcodes.Name = "gridBarcodes";
            this.gridBarcodes.AfterCellActivate += new System.EventHandler(this.gridBarcodes_AfterCellActivate);
            this.gridBarcodes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridBarcodes_InitializeLayout);
            this.gridBarcodes.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridBarcodes_CellChange);
            this.gridBarcodes.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridBarcodes_BeforeEnterEditMode);
            this.gridBarcodes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridBarcodes_KeyDown);
            // 
            // lblNutritionalGroup
            // 
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance43, "appearance43");
            this.lblNutritionalGroup.Appearance = appearance43;
            resources.ApplyResources(this.lblNutritionalGroup, "lblNutritionalGroup");
            this.lblNutritionalGroup.Name = "lblNutritionalGroup";
            // 
            // lblUsdaCompliance
            // 
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance44, "appearance44");
            this.lblUsdaCompliance.Appearance = appearance44;
            resources.ApplyResources(this.lblUsdaCompliance, "lblUsdaCompliance");
            this.lblUsdaCompliance.Name = "lblUsdaCompliance";
            // 
            // btnAddProductPackage
            // 
            resources.ApplyResources(this.btnAddProductPackage, "btnAddProductPackage");
            this.btnAddProductPackage.Name = "btnAddProductPackage";
            this.btnAddProductPackage.Click += new System.EventHandler(this.btnAddProductPackage_Click);
            // 
            // ultraLabel11
            // 
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance45, "appearance45");
            this.ultraLabel11.Appearance = appearance45;
            resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
            this.ultraLabel11.Name = "ultraLabel11";
            // 
            // ultraLabel10
            // 
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance46, "appearance46");
            this.ultraLabel10.Appearance = appearance46;
            resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
            this.ultraLabel10.Name = "ultraLabel10";
            // 
            // lblDepositItem
            // 
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance47, "appearance47");
            this.lblDepositItem.Appearance = appearance47;
            resources.ApplyResources(this.lblDepositItem, "lblDepositItem");
            this.lblDepositItem.Name = "lblDepositItem";
            // 
            // ultraLabel8
            // 
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance48, "appearance48");
            this.ultraLabel8.Appearance = appearance48;
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // cmbDepositProduct
            // 
            appearance49.BackColor = System.Drawing.Color.White;
            this.cmbDepositProduct.Appearance = appearance49;
            this.cmbDepositProduct.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbDepositProduct, "cmbDepositProduct");
            this.cmbDepositProduct.IntValue = 0;
            this.cmbDepositProduct.Item = null;
            this.cmbDepositProduct.LoadOnDemand = false;
            this.cmbDepositProduct.Name = "cmbDepositProduct";
            this.cmbDepositProduct.ValueChanged += new System.EventHandler(this.cmbDepositProduct_ValueChanged);
            // 
            // txtDepositRefundDescription
            // 
            resources.ApplyResources(this.txtDepositRefundDescription, "txtDepositRefundDescription");
            this.txtDepositRefundDescription.MaxLength = 50;
            this.txtDepositRefundDescription.Name = "txtDepositRefundDescription";
            this.txtDepositRefundDescription.ValueChanged += new System.EventHandler(this.txtDepositRefundDescription_ValueChanged);
            // 
            // chkHideFromOcsExpress
            // 
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            this.chkHideFromOcsExpress.Appearance = appearance50;
            this.chkHideFromOcsExpress.BackColor = System.Drawing.SystemColors.Window;
            this.chkHideFromOcsExpress.BackColorInternal = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.chkHideFromOcsExpress, "chkHideFromOcsExpress");
            this.chkHideFromOcsExpress.Name = "chkHideFromOcsExpress";
            this.chkHideFromOcsExpress.CheckedChanged += new System.EventHandler(this.chkHideFromOcsExpress_CheckedChanged);
            // 
            // chkIsOneOffPurchase
            // 
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            this.chkIsOneOffPurchase.Appearance = appearance51;
            this.chkIsOneOffPurchase.BackColor = System.Drawing.SystemColors.Window;
            this.chkIsOneOffPurchase.BackColorInternal = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.chkIsOneOffPurchase, "chkIsOneOffPurchase");
            this.chkIsOneOffPurchase.Name = "chkIsOneOffPurchase";
            this.chkIsOneOffPurchase.CheckedChanged += new System.EventHandler(this.chkIsOneOffPurchase_CheckedChanged);
            // 
            // chkIsFitPickSelect
            // 
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            this.chkIsFitPickSelect.Appearance = appearance52;
            this.chkIsFitPickSelect.BackColor = System.Drawing.SystemColors.Window;
            this.chkIsFitPickSelect.BackColorInternal = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.chkIsFitPickSelect, "chkIsFitPickSelect");
            this.chkIsFitPickSelect.Name = "chkIsFitPickSelect";
            this.chkIsFitPickSelect.CheckedChanged += new System.EventHandler(this.chkIsFitPickSelect_CheckedChanged);
            // 
            // chkIsDeposit
            // 
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            this.chkIsDeposit.Appearance = appearance53;
            this.chkIsDeposit.BackColor = System.Drawing.SystemColors.Window;
            this.chkIsDeposit.BackColorInternal = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.chkIsDeposit, "chkIsDeposit");
            this.chkIsDeposit.Name = "chkIsDeposit";
            this.chkIsDeposit.CheckedChanged += new System.EventHandler(this.chkIsDeposit_CheckedChanged);
            // 
            // lstFamilies
            // 
            this.lstFamilies.CheckOnClick = true;
            this.lstFamilies.FormattingEnabled = true;
            resources.ApplyResources(this.lstFamilies, "lstFamilies");
            this.lstFamilies.Name = "lstFamilies";
            this.lstFamilies.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstFamilies_ItemCheck);
            // 
            // cmbBrand
            // 
            appearance54.BackColor = System.Drawing.Color.White;
            this.cmbBrand.Appearance = appearance54;
            this.cmbBrand.BackColor = System.Drawing.Color.White;
            this.cmbBrand.IntValue = 0;
            this.cmbBrand.Item = null;
            this.cmbBrand.LoadOnDemand = false;
            resources.ApplyResources(this.cmbBrand, "cmbBrand");
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.ValueChanged += new System.EventHandler(this.cmbBrand_ValueChanged);
            // 
            // txtProductNumber
            // 
            resources.ApplyResources(this.txtProductNumber, "txtProductNumber");
            this.txtProductNumber.MaxLength = 10;
            this.txtProductNumber.Name = "txtProductNumber";
            this.txtProductNumber.ValueChanged += new System.EventHandler(this.txtProductNumber_ValueChanged);
            // 
            // numShelfLifeDays
            // 
            resources.ApplyResources(this.numShelfLifeDays, "numShelfLifeDays");
            this.numShelfLifeDays.MaskInput = "nnn";
            this.numShelfLifeDays.MaxValue = 999;
            this.numShelfLifeDays.MinValue = 0;
            this.numShelfLifeDays.Name = "numShelfLifeDays";
            this.numShelfLifeDays.Nullable = true;
            this.numShelfLifeDays.PromptChar = ' ';
            this.numShelfLifeDays.Value = null;
            this.numShelfLifeDays.ValueChanged += new System.EventHandler(this.numShelfLifeDays_ValueChanged);
            // 
            // lblShelfLifeDays
            // 
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance55, "appearance55");
            this.lblShelfLifeDays.Appearance = appearance55;
            resources.ApplyResources(this.lblShelfLifeDays, "lblShelfLifeDays");
            this.lblShelfLifeDays.Name = "lblShelfLifeDays";
            // 
            // warehouseSupplierSplitter
            // 
            resources.ApplyResources(this.warehouseSupplierSplitter, "warehouseSupplierSplitter");
            this.warehouseSupplierSplitter.BackColor = System.Drawing.SystemColors.Window;
            this.warehouseSupplierSplitter.Name = "warehouseSupplierSplitter";
            // 
            // warehouseSupplierSplitter.Panel1
            // 
            this.warehouseSupplierSplitter.Panel1.Controls.Add(this.gridWarehouseProducts);
            this.warehouseSupplierSplitter.Panel1.Controls.Add(this.lblWarehouses);
            // 
            // warehouseSupplierSplitter.Panel2
            // 
            this.warehouseSupplierSplitter.Panel2.Controls.Add(this.gridSupplierProducts);
            this.warehouseSupplierSplitter.Panel2.Controls.Add(this.lblSuppliers);
            // 
            // gridWarehouseProducts
            // 
            resources.ApplyResources(this.gridWarehouseProducts, "gridWarehouseProducts");
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridWarehouseProducts.DisplayLayout.Appearance = appearance56;
            this.gridWarehouseProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridWarehouseProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridWarehouseProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance57.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance57.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance57.BorderColor = System.Drawing.SystemColors.Window;
            this.gridWarehouseProducts.DisplayLayout.GroupByBox.Appearance = appearance57;
            appearance58.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridWarehouseProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance58;
            this.gridWarehouseProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance59.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance59.BackColor2 = System.Drawing.SystemColors.Control;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance59.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridWarehouseProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance59;
            this.gridWarehouseProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridWarehouseProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            appearance60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridWarehouseProducts.DisplayLayout.Override.ActiveCellAppearance = appearance60;
            appearance61.BackColor = System.Drawing.SystemColors.Highlight;
            appearance61.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridWarehouseProducts.DisplayLayout.Override.ActiveRowAppearance = appearance61;
            this.gridWarehouseProducts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridWarehouseProducts.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridWarehouseProducts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridWarehouseProducts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridWarehouseProducts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridWarehouseProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridWarehouseProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            this.gridWarehouseProducts.DisplayLayout.Override.CardAreaAppearance = appearance62;
            appearance63.BorderColor = System.Drawing.Color.Silver;
            appearance63.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridWarehouseProducts.DisplayLayout.Override.CellAppearance = appearance63;
            this.gridWarehouseProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridWarehouseProducts.DisplayLayout.Override.CellPadding = 0;
            appearance64.BackColor = System.Drawing.SystemColors.Control;
            appearance64.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance64.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance64.BorderColor = System.Drawing.SystemColors.Window;
            this.gridWarehouseProducts.DisplayLayout.Override.GroupByRowAppearance = appearance64;
            resources.ApplyResources(appearance65, "appearance65");
            this.gridWarehouseProducts.DisplayLayout.Override.HeaderAppearance = appearance65;
            this.gridWarehouseProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridWarehouseProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.Color.Silver;
            this.gridWarehouseProducts.DisplayLayout.Override.RowAppearance = appearance66;
            this.gridWarehouseProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance67.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridWarehouseProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance67;
            this.gridWarehouseProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridWarehouseProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridWarehouseProducts.Name = "gridWarehouseProducts";
            this.gridWarehouseProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridWarehouseProducts_InitializeLayout);
            this.gridWarehouseProducts.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridWarehouseProducts_CellChange);
            this.gridWarehouseProducts.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridWarehouseProducts_BeforeEnterEditMode);
            this.gridWarehouseProducts.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.gridWarehouseProducts_BeforeCellUpdate);
            this.gridWarehouseProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridWarehouseProducts_KeyDown);
            // 
            // lblWarehouses
            // 
            appearance68.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance68, "appearance68");
            this.lblWarehouses.Appearance = appearance68;
            resources.ApplyResources(this.lblWarehouses, "lblWarehouses");
            this.lblWarehouses.Name = "lblWarehouses";
            // 
            // gridSupplierProducts
            // 
            resources.ApplyResources(this.gridSupplierProducts, "gridSupplierProducts");
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            appearance69.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridSupplierProducts.DisplayLayout.Appearance = appearance69;
            this.gridSupplierProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridSupplierProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridSupplierProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance70.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance70.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance70.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSupplierProducts.DisplayLayout.GroupByBox.Appearance = appearance70;
            appearance71.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSupplierProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance71;
            this.gridSupplierProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance72.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance72.BackColor2 = System.Drawing.SystemColors.Control;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance72.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSupplierProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance72;
            this.gridSupplierProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSupplierProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance73.BackColor = System.Drawing.SystemColors.Window;
            appearance73.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridSupplierProducts.DisplayLayout.Override.ActiveCellAppearance = appearance73;
            appearance74.BackColor = System.Drawing.SystemColors.Highlight;
            appearance74.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridSupplierProducts.DisplayLayout.Override.ActiveRowAppearance = appearance74;
            this.gridSupplierProducts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridSupplierProducts.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridSupplierProducts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridSupplierProducts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridSupplierProducts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridSupplierProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridSupplierProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            this.gridSupplierProducts.DisplayLayout.Override.CardAreaAppearance = appearance75;
            appearance76.BorderColor = System.Drawing.Color.Silver;
            appearance76.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridSupplierProducts.DisplayLayout.Override.CellAppearance = appearance76;
            this.gridSupplierProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridSupplierProducts.DisplayLayout.Override.CellPadding = 0;
            appearance77.BackColor = System.Drawing.SystemColors.Control;
            appearance77.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance77.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance77.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSupplierProducts.DisplayLayout.Override.GroupByRowAppearance = appearance77;
            resources.ApplyResources(appearance78, "appearance78");
            this.gridSupplierProducts.DisplayLayout.Override.HeaderAppearance = appearance78;
            this.gridSupplierProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSupplierProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            appearance79.BorderColor = System.Drawing.Color.Silver;
            this.gridSupplierProducts.DisplayLayout.Override.RowAppearance = appearance79;
            this.gridSupplierProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance80.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridSupplierProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance80;
            this.gridSupplierProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSupplierProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSupplierProducts.Name = "gridSupplierProducts";
            this.gridSupplierProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSupplierProducts_InitializeLayout);
            this.gridSupplierProducts.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridSupplierProducts_CellChange);
            this.gridSupplierProducts.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridSupplierProducts_BeforeEnterEditMode);
            this.gridSupplierProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridSupplierProducts_KeyDown);
            // 
            // lblSuppliers
            // 
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            this.lblSuppliers.Appearance = appearance81;
            resources.ApplyResources(this.lblSuppliers, "lblSuppliers");
            this.lblSuppliers.Name = "lblSuppliers";
            // 
            // chkIsCommissary
            // 
            appearance82.BackColor = System.Drawing.SystemColors.Window;
            this.chkIsCommissary.Appearance = appearance82;
            this.chkIsCommissary.BackColor = System.Drawing.SystemColors.Window;
            this.chkIsCommissary.BackColorInternal = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.chkIsCommissary, "chkIsCommissary");
            this.chkIsCommissary.Name = "chkIsCommissary";
            this.chkIsCommissary.CheckedChanged += new System.EventHandler(this.chkIsCommissary_CheckedChanged);
            // 
            // chkIsFoodItem
            // 
            appearance83.BackColor = System.Drawing.SystemColors.Window;
            this.chkIsFoodItem.Appearance = appearance83;
            this.chkIsFoodItem.BackColor = System.Drawing.SystemColors.Window;
            this.chkIsFoodItem.BackColorInternal = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.chkIsFoodItem, "chkIsFoodItem");
            this.chkIsFoodItem.Name = "chkIsFoodItem";
            this.chkIsFoodItem.CheckedChanged += new System.EventHandler(this.chkIsFoodItem_CheckedChanged);
            // 
            // chkAutoGenerate
            // 
            appearance84.BackColor = System.Drawing.SystemColors.Window;
            this.chkAutoGenerate.Appearance = appearance84;
            this.chkAutoGenerate.BackColor = System.Drawing.SystemColors.Window;
            this.chkAutoGenerate.BackColorInternal = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.chkAutoGenerate, "chkAutoGenerate");
            this.chkAutoGenerate.Name = "chkAutoGenerate";
            this.chkAutoGenerate.CheckedChanged += new System.EventHandler(this.chkAutoGenerate_CheckedChanged);
            // 
            // cmbUnitOfMeasure
            // 
            resources.ApplyResources(this.cmbUnitOfMeasure, "cmbUnitOfMeasure");
            this.cmbUnitOfMeasure.MaxDropDownItems = 50;
            this.cmbUnitOfMeasure.Name = "cmbUnitOfMeasure";
            this.cmbUnitOfMeasure.SelectionChanged += new System.EventHandler(this.cmbUnitOfMeasure_SelectionChanged);
            // 
            // cmbContainer
            // 
            this.cmbContainer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbContainer, "cmbContainer");
            this.cmbContainer.MaxDropDownItems = 50;
            this.cmbContainer.Name = "cmbContainer";
            this.cmbContainer.SelectionChanged += new System.EventHandler(this.cmbContainer_SelectionChanged);
            // 
            // lblNumber
            // 
            appearance85.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance85, "appearance85");
            this.lblNumber.Appearance = appearance85;
            resources.ApplyResources(this.lblNumber, "lblNumber");
            this.lblNumber.Name = "lblNumber";
            // 
            // chkActive
            // 
            appearance86.BackColor = System.Drawing.SystemColors.Window;
            this.chkActive.Appearance = appearance86;
            this.chkActive.BackColor = System.Drawing.SystemColors.Window;
            this.chkActive.BackColorInternal = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // numRecyclingFee
            // 
            resources.ApplyResources(this.numRecyclingFee, "numRecyclingFee");
            this.numRecyclingFee.MaskInput = "n.nn";
            this.numRecyclingFee.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            131072});
            this.numRecyclingFee.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numRecyclingFee.Name = "numRecyclingFee";
            this.numRecyclingFee.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numRecyclingFee.PromptChar = ' ';
            this.numRecyclingFee.ValueChanged += new System.EventHandler(this.numRecyclingFee_ValueChanged);
            // 
            // lblRecyclingFee
            // 
            appearance87.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance87, "appearance87");
            this.lblRecyclingFee.Appearance = appearance87;
            resources.ApplyResources(this.lblRecyclingFee, "lblRecyclingFee");
            this.lblRecyclingFee.Name = "lblRecyclingFee";
            // 
            // numVendPrice
            // 
            resources.ApplyResources(this.numVendPrice, "numVendPrice");
            this.numVendPrice.MaskInput = "nnnnn.nn";
            this.numVendPrice.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            131072});
            this.numVendPrice.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numVendPrice.Name = "numVendPrice";
            this.numVendPrice.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numVendPrice.PromptChar = ' ';
            this.numVendPrice.ValueChanged += new System.EventHandler(this.numVendPrice_ValueChanged);
            // 
            // lblDefaultVendPrice
            // 
            appearance88.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance88, "appearance88");
            this.lblDefaultVendPrice.Appearance = appearance88;
            resources.ApplyResources(this.lblDefaultVendPrice, "lblDefaultVendPrice");
            this.lblDefaultVendPrice.Name = "lblDefaultVendPrice";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // ultraLabel1
            // 
            appearance89.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance89, "appearance89");
            this.ultraLabel1.Appearance = appearance89;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // btnUploadImage
            // 
            resources.ApplyResources(this.btnUploadImage, "btnUploadImage");
            this.btnUploadImage.Name = "btnUploadImage";
            this.btnUploadImage.Click += new System.EventHandler(this.btnUploadImage_Click);
            // 
            // cmbProductGroup
            // 
            this.cmbProductGroup.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            resources.ApplyResources(this.cmbProductGroup, "cmbProductGroup");
            this.cmbProductGroup.MaxDropDownItems = 50;
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.SelectionChanged += new System.EventHandler(this.cmbProductGroup_SelectionChanged);
            // 
            // btnDeleteImage
            // 
            resources.ApplyResources(this.btnDeleteImage, "btnDeleteImage");
            this.btnDeleteImage.Name = "btnDeleteImage";
            this.btnDeleteImage.Click += new System.EventHandler(this.btnDeleteImage_Click);
            // 
            // curSize
            // 
            resources.ApplyResources(this.curSize, "curSize");
            this.curSize.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding;
            this.curSize.MaskInput = "nnnnn.nn";
            this.curSize.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            131072});
            this.curSize.MinValue = 0;
            this.curSize.Name = "curSize";
            this.curSize.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.curSize.PromptChar = ' ';
            this.curSize.ValueChanged += new System.EventHandler(this.curSize_ValueChanged);
            // 
            // ultraLabel4
            // 
            appearance90.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance90, "appearance90");
            this.ultraLabel4.Appearance = appearance90;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // lblBrand
            // 
            appearance91.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance91, "appearance91");
            this.lblBrand.Appearance = appearance91;
            resources.ApplyResources(this.lblBrand, "lblBrand");
            this.lblBrand.Name = "lblBrand";
            // 
            // ultraLabel2
            // 
            appearance92.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance92, "appearance92");
            this.ultraLabel2.Appearance = appearance92;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel5
            // 
            appearance93.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance93, "appearance93");
            this.ultraLabel5.Appearance = appearance93;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // ultraLabel3
            // 
            appearance94.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance94, "appearance94");
            this.ultraLabel3.Appearance = appearance94;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // lblNoProductImage
            // 
            resources.ApplyResources(appearance95, "appearance95");
            this.lblNoProductImage.Appearance = appearance95;
            resources.ApplyResources(this.lblNoProductImage, "lblNoProductImage");
            this.lblNoProductImage.Name = "lblNoProductImage";
            // 
            // lblUnitOfMeasure
            // 
            appearance96.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance96, "appearance96");
            this.lblUnitOfMeasure.Appearance = appearance96;
            resources.ApplyResources(this.lblUnitOfMeasure, "lblUnitOfMeasure");
            this.lblUnitOfMeasure.Name = "lblUnitOfMeasure";
            // 
            // productImage
            // 
            appearance97.BorderColor = System.Drawing.Color.Silver;
            this.productImage.Appearance = appearance97;
            this.productImage.BorderShadowColor = System.Drawing.Color.Empty;
            this.productImage.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded2;
            resources.ApplyResources(this.productImage, "productImage");
            this.productImage.Name = "productImage";
            // 
            // commissaryTabPage
            // 
            this.commissaryTabPage.Controls.Add(this.ultraLabel15);
            this.commissaryTabPage.Controls.Add(this.numCommissaryRawUnitCost);
            this.commissaryTabPage.Controls.Add(this.ultraGroupBox1);
            this.commissaryTabPage.Controls.Add(this.txtAllergens);
            this.commissaryTabPage.Controls.Add(this.btnAllergens);
            this.commissaryTabPage.Controls.Add(this.lblAllergens);
            this.commissaryTabPage.Controls.Add(this.cmbFoodProductionLine);
            this.commissaryTabPage.Controls.Add(this.cmbPriceCode);
            this.commissaryTabPage.Controls.Add(this.btnPrintRecipe);
            this.commissaryTabPage.Controls.Add(this.lblFoodProductionLine);
            this.commissaryTabPage.Controls.Add(this.lblGMWeight);
            this.commissaryTabPage.Controls.Add(this.numGMWeight);
            this.commissaryTabPage.Controls.Add(this.lblOZWeight);
            this.commissaryTabPage.Controls.Add(this.numOZWeight);
            this.commissaryTabPage.Controls.Add(this.numItemsPerBasket);
            this.commissaryTabPage.Controls.Add(this.lblItemsPerBasket);
            this.commissaryTabPage.Controls.Add(this.lblDays);
            this.commissaryTabPage.Controls.Add(this.cmbCommissaryUnit);
            this.commissaryTabPage.Controls.Add(this.numCommissaryUnitsPerItem);
            this.commissaryTabPage.Controls.Add(this.numGoodThroughDays);
            this.commissaryTabPage.Controls.Add(this.lblGoodThroughDays);
            this.commissaryTabPage.Controls.Add(this.ultraLabel9);
            this.commissaryTabPage.Controls.Add(this.numCommissaryProductionQty);
            this.commissaryTabPage.Controls.Add(this.numCommissaryUnitCost);
            this.commissaryTabPage.Controls.Add(this.numCommissaryLaborCost);
            this.commissaryTabPage.Controls.Add(this.numCommissaryIngredientCost);
            this.commissaryTabPage.Controls.Add(this.lblProductionTime);
            this.commissaryTabPage.Controls.Add(this.gridCommissaryLaborTasks);
            this.commissaryTabPage.Controls.Add(this.gridCommissaryIngredients);
            this.commissaryTabPage.Controls.Add(this.lblIngredientCost);
            this.commissaryTabPage.Controls.Add(this.ultraLabel7);
            this.commissaryTabPage.Controls.Add(this.lblLaborCost);
            this.commissaryTabPage.Controls.Add(this.tabCommissaryInfo);
            this.commissaryTabPage.Controls.Add(this.lblNutritionInfo);
            this.commissaryTabPage.Controls.Add(this.ultraLabel6);
            this.commissaryTabPage.Controls.Add(this.txtCommissaryDescription);
            this.commissaryTabPage.Controls.Add(this.lblCommissaryDescription);
            this.commissaryTabPage.Controls.Add(this.lblUnitsPerItem);
            this.commissaryTabPage.Controls.Add(this.lblCommissaryUnit);
            this.commissaryTabPage.Controls.Add(this.chkIsRecipeIngredient);
            this.commissaryTabPage.Controls.Add(this.shapeContainer1);
            this.commissaryTabPage.Controls.Add(this.lblRecipe);
            this.commissaryTabPage.Controls.Add(this.grpRecipeIngrediant);
            resources.ApplyResources(this.commissaryTabPage, "commissaryTabPage");
            this.commissaryTabPage.Name = "commissaryTabPage";
            // 
            // ultraLabel15
            // 
            resources.ApplyResources(this.ultraLabel15, "ultraLabel15");
            appearance98.BackColor = System.Drawing.SystemColors.Window;
            this.ultraLabel15.Appearance = appearance98;
            this.ultraLabel15.Name = "ultraLabel15";
            // 
            // numCommissaryRawUnitCost
            // 
            resources.ApplyResources(this.numCommissaryRawUnitCost, "numCommissaryRawUnitCost");
            this.numCommissaryRawUnitCost.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numCommissaryRawUnitCost.MaskInput = "{currency:4.3}";
            this.numCommissaryRawUnitCost.Name = "numCommissaryRawUnitCost";
            this.numCommissaryRawUnitCost.PromptChar = ' ';
            this.numCommissaryRawUnitCost.ReadOnly = true;
            // 
            // ultraGroupBox1
            // 
            appearance99.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGroupBox1.Appearance = appearance99;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.optCalculateMargin);
            this.ultraGroupBox1.Controls.Add(this.numMarkupPercent);
            this.ultraGroupBox1.Controls.Add(this.lblPercentOfSellingPrice);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.numPercentSellPrice);
            this.ultraGroupBox1.Controls.Add(this.numMarkupValue);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraLabel14
            // 
            appearance100.BackColor = System.Drawing.SystemColors.Window;
            this.ultraLabel14.Appearance = appearance100;
            resources.ApplyResources(this.ultraLabel14, "ultraLabel14");
            this.ultraLabel14.Name = "ultraLabel14";
            // 
            // optCalculateMargin
            // 
            this.optCalculateMargin.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optCalculateMargin.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 2;
            resources.ApplyResources(valueListItem2, "valueListItem11");
            valueListItem2.ForceApplyResources = "";
            this.optCalculateMargin.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optCalculateMargin.ItemSpacingVertical = 10;
            resources.ApplyResources(this.optCalculateMargin, "optCalculateMargin");
            this.optCalculateMargin.Name = "optCalculateMargin";
            this.optCalculateMargin.TextIndentation = 5;
            this.optCalculateMargin.ValueChanged += new System.EventHandler(this.optCalculateMargin_ValueChanged);
            // 
            // numMarkupPercent
            // 
            resources.ApplyResources(this.numMarkupPercent, "numMarkupPercent");
            this.numMarkupPercent.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numMarkupPercent.MaskInput = "nnnn.nn";
            this.numMarkupPercent.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.numMarkupPercent.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMarkupPercent.Name = "numMarkupPercent";
            this.numMarkupPercent.Nullable = true;
            this.numMarkupPercent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMarkupPercent.PromptChar = ' ';
            this.numMarkupPercent.ValueChanged += new System.EventHandler(this.numMarkupPercent_ValueChanged);
            // 
            // lblPercentOfSellingPrice
            // 
            appearance101.BackColor = System.Drawing.SystemColors.Window;
            this.lblPercentOfSellingPrice.Appearance = appearance101;
            resources.ApplyResources(this.lblPercentOfSellingPrice, "lblPercentOfSellingPrice");
            this.lblPercentOfSellingPrice.Name = "lblPercentOfSellingPrice";
            // 
            // ultraLabel12
            // 
            appearance102.BackColor = System.Drawing.SystemColors.Window;
            this.ultraLabel12.Appearance = appearance102;
            resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
            this.ultraLabel12.Name = "ultraLabel12";
            // 
            // numPercentSellPrice
            // 
            resources.ApplyResources(this.numPercentSellPrice, "numPercentSellPrice");
            this.numPercentSellPrice.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numPercentSellPrice.MaskInput = "nnnn.nn";
            this.numPercentSellPrice.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.numPercentSellPrice.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numPercentSellPrice.Name = "numPercentSellPrice";
            this.numPercentSellPrice.Nullable = true;
            this.numPercentSellPrice.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numPercentSellPrice.PromptChar = ' ';
            this.numPercentSellPrice.ValueChanged += new System.EventHandler(this.numPercentSellPrice_ValueChanged);
            // 
            // numMarkupValue
            // 
            resources.ApplyResources(this.numMarkupValue, "numMarkupValue");
            this.numMarkupValue.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numMarkupValue.MaskInput = "nnnn.nn";
            this.numMarkupValue.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.numMarkupValue.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numMarkupValue.Name = "numMarkupValue";
            this.numMarkupValue.Nullable = true;
            this.numMarkupValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numMarkupValue.PromptChar = ' ';
            this.numMarkupValue.ValueChanged += new System.EventHandler(this.numMarkupValue_ValueChanged);
            // 
            // ultraLabel13
            // 
            appearance103.BackColor = System.Drawing.SystemColors.Window;
            this.ultraLabel13.Appearance = appearance103;
            resources.ApplyResources(this.ultraLabel13, "ultraLabel13");
            this.ultraLabel13.Name = "ultraLabel13";
            // 
            // txtAllergens
            // 
            appearance104.BackColor = System.Drawing.SystemColors.Window;
            this.txtAllergens.Appearance = appearance104;
            this.txtAllergens.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txtAllergens, "txtAllergens");
            this.txtAllergens.MaxLength = 200;
            this.txtAllergens.Name = "txtAllergens";
            this.txtAllergens.ReadOnly = true;
            this.txtAllergens.ValueChanged += new System.EventHandler(this.txtAllergens_ValueChanged);
            this.txtAllergens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAllergens_KeyDown);
            // 
            // btnAllergens
            // 
            resources.ApplyResources(this.btnAllergens, "btnAllergens");
            this.btnAllergens.Name = "btnAllergens";
            this.btnAllergens.Click += new System.EventHandler(this.btnAllergens_Click);
            // 
            // lblAllergens
            // 
            appearance105.BackColor = System.Drawing.SystemColors.Window;
            this.lblAllergens.Appearance = appearance105;
            resources.ApplyResources(this.lblAllergens, "lblAllergens");
            this.lblAllergens.Name = "lblAllergens";
            // 
            // cmbFoodProductionLine
            // 
            appearance106.BackColor = System.Drawing.Color.White;
            this.cmbFoodProductionLine.Appearance = appearance106;
            this.cmbFoodProductionLine.BackColor = System.Drawing.Color.White;
            this.cmbFoodProductionLine.IntValue = 0;
            this.cmbFoodProductionLine.Item = null;
            this.cmbFoodProductionLine.LoadOnDemand = false;
            resources.ApplyResources(this.cmbFoodProductionLine, "cmbFoodProductionLine");
            this.cmbFoodProductionLine.Name = "cmbFoodProductionLine";
            this.cmbFoodProductionLine.ValueChanged += new System.EventHandler(this.cmbFoodProductionLine_ValueChanged);
            // 
            // cmbPriceCode
            // 
            appearance107.BackColor = System.Drawing.Color.White;
            this.cmbPriceCode.Appearance = appearance107;
            this.cmbPriceCode.BackColor = System.Drawing.Color.White;
            this.cmbPriceCode.IntValue = 0;
            this.cmbPriceCode.Item = null;
            this.cmbPriceCode.LoadOnDemand = false;
            resources.ApplyResources(this.cmbPriceCode, "cmbPriceCode");
            this.cmbPriceCode.Name = "cmbPriceCode";
            this.cmbPriceCode.ValueChanged += new System.EventHandler(this.cmbPriceCode_ValueChanged);
            // 
            // btnPrintRecipe
            // 
            resources.ApplyResources(this.btnPrintRecipe, "btnPrintRecipe");
            this.btnPrintRecipe.Name = "btnPrintRecipe";
            this.btnPrintRecipe.Click += new System.EventHandler(this.btnPrintRecipe_Click);
            // 
            // lblFoodProductionLine
            // 
            appearance108.BackColor = System.Drawing.SystemColors.Window;
            this.lblFoodProductionLine.Appearance = appearance108;
            resources.ApplyResources(this.lblFoodProductionLine, "lblFoodProductionLine");
            this.lblFoodProductionLine.Name = "lblFoodProductionLine";
            // 
            // lblGMWeight
            // 
            appearance109.BackColor = System.Drawing.SystemColors.Window;
            this.lblGMWeight.Appearance = appearance109;
            resources.ApplyResources(this.lblGMWeight, "lblGMWeight");
            this.lblGMWeight.Name = "lblGMWeight";
            // 
            // numGMWeight
            // 
            resources.ApplyResources(this.numGMWeight, "numGMWeight");
            this.numGMWeight.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numGMWeight.MaskInput = "nnnnn.nn";
            this.numGMWeight.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            131072});
            this.numGMWeight.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numGMWeight.Name = "numGMWeight";
            this.numGMWeight.Nullable = true;
            this.numGMWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numGMWeight.PromptChar = ' ';
            this.numGMWeight.ValueChanged += new System.EventHandler(this.numGMWeight_ValueChanged);
            // 
            // lblOZWeight
            // 
            appearance110.BackColor = System.Drawing.SystemColors.Window;
            this.lblOZWeight.Appearance = appearance110;
            resources.ApplyResources(this.lblOZWeight, "lblOZWeight");
            this.lblOZWeight.Name = "lblOZWeight";
            // 
            // numOZWeight
            // 
            resources.ApplyResources(this.numOZWeight, "numOZWeight");
            this.numOZWeight.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numOZWeight.MaskInput = "nnnnn.nn";
            this.numOZWeight.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            131072});
            this.numOZWeight.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numOZWeight.Name = "numOZWeight";
            this.numOZWeight.Nullable = true;
            this.numOZWeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numOZWeight.PromptChar = ' ';
            this.numOZWeight.ValueChanged += new System.EventHandler(this.numOZWeight_ValueChanged);
            // 
            // numItemsPerBasket
            // 
            resources.ApplyResources(this.numItemsPerBasket, "numItemsPerBasket");
            this.numItemsPerBasket.MaskInput = "nnn";
            this.numItemsPerBasket.MaxValue = 999;
            this.numItemsPerBasket.MinValue = 0;
            this.numItemsPerBasket.Name = "numItemsPerBasket";
            this.numItemsPerBasket.Nullable = true;
            this.numItemsPerBasket.PromptChar = ' ';
            this.numItemsPerBasket.Value = null;
            this.numItemsPerBasket.ValueChanged += new System.EventHandler(this.numItemsPerBasket_ValueChanged);
            // 
            // lblItemsPerBasket
            // 
            appearance111.BackColor = System.Drawing.SystemColors.Window;
            this.lblItemsPerBasket.Appearance = appearance111;
            resources.ApplyResources(this.lblItemsPerBasket, "lblItemsPerBasket");
            this.lblItemsPerBasket.Name = "lblItemsPerBasket";
            // 
            // lblDays
            // 
            appearance112.BackColor = System.Drawing.SystemColors.Window;
            this.lblDays.Appearance = appearance112;
            resources.ApplyResources(this.lblDays, "lblDays");
            this.lblDays.Name = "lblDays";
            // 
            // cmbCommissaryUnit
            // 
            resources.ApplyResources(this.cmbCommissaryUnit, "cmbCommissaryUnit");
            this.cmbCommissaryUnit.MaxDropDownItems = 50;
            this.cmbCommissaryUnit.Name = "cmbCommissaryUnit";
            this.cmbCommissaryUnit.ValueChanged += new System.EventHandler(this.cmbCommissaryUnit_ValueChanged);
            // 
            // numCommissaryUnitsPerItem
            // 
            resources.ApplyResources(this.numCommissaryUnitsPerItem, "numCommissaryUnitsPerItem");
            this.numCommissaryUnitsPerItem.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numCommissaryUnitsPerItem.MaskInput = "nnnnn.nn";
            this.numCommissaryUnitsPerItem.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            131072});
            this.numCommissaryUnitsPerItem.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numCommissaryUnitsPerItem.Name = "numCommissaryUnitsPerItem";
            this.numCommissaryUnitsPerItem.Nullable = true;
            this.numCommissaryUnitsPerItem.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numCommissaryUnitsPerItem.PromptChar = ' ';
            this.numCommissaryUnitsPerItem.ValueChanged += new System.EventHandler(this.numCommissaryUnitsPerItem_ValueChanged);
            // 
            // numGoodThroughDays
            // 
            resources.ApplyResources(this.numGoodThroughDays, "numGoodThroughDays");
            this.numGoodThroughDays.MaskInput = "nnn";
            this.numGoodThroughDays.MaxValue = 999;
            this.numGoodThroughDays.MinValue = 0;
            this.numGoodThroughDays.Name = "numGoodThroughDays";
            this.numGoodThroughDays.Nullable = true;
            this.numGoodThroughDays.PromptChar = ' ';
            this.numGoodThroughDays.Value = null;
            this.numGoodThroughDays.ValueChanged += new System.EventHandler(this.numGoodThroughDays_ValueChanged);
            // 
            // lblGoodThroughDays
            // 
            appearance113.BackColor = System.Drawing.SystemColors.Window;
            this.lblGoodThroughDays.Appearance = appearance113;
            resources.ApplyResources(this.lblGoodThroughDays, "lblGoodThroughDays");
            this.lblGoodThroughDays.Name = "lblGoodThroughDays";
            // 
            // ultraLabel9
            // 
            appearance114.BackColor = System.Drawing.SystemColors.Window;
            this.ultraLabel9.Appearance = appearance114;
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // numCommissaryProductionQty
            // 
            resources.ApplyResources(this.numCommissaryProductionQty, "numCommissaryProductionQty");
            resources.ApplyResources(appearance115, "appearance115");
            this.numCommissaryProductionQty.Appearance = appearance115;
            this.numCommissaryProductionQty.MaxLength = 4;
            this.numCommissaryProductionQty.Name = "numCommissaryProductionQty";
            this.numCommissaryProductionQty.ValueChanged += new System.EventHandler(this.numCommissaryProductionQty_ValueChanged);
            // 
            // numCommissaryUnitCost
            // 
            resources.ApplyResources(this.numCommissaryUnitCost, "numCommissaryUnitCost");
            this.numCommissaryUnitCost.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numCommissaryUnitCost.MaskInput = "{currency:4.3}";
            this.numCommissaryUnitCost.Name = "numCommissaryUnitCost";
            this.numCommissaryUnitCost.PromptChar = ' ';
            this.numCommissaryUnitCost.ReadOnly = true;
            // 
            // numCommissaryLaborCost
            // 
            resources.ApplyResources(this.numCommissaryLaborCost, "numCommissaryLaborCost");
            this.numCommissaryLaborCost.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numCommissaryLaborCost.MaskInput = "{currency:4.3}";
            this.numCommissaryLaborCost.Name = "numCommissaryLaborCost";
            this.numCommissaryLaborCost.PromptChar = ' ';
            this.numCommissaryLaborCost.ReadOnly = true;
            // 
            // numCommissaryIngredientCost
            // 
            resources.ApplyResources(this.numCommissaryIngredientCost, "numCommissaryIngredientCost");
            this.numCommissaryIngredientCost.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.numCommissaryIngredientCost.MaskInput = "{currency:4.3}";
            this.numCommissaryIngredientCost.Name = "numCommissaryIngredientCost";
            this.numCommissaryIngredientCost.PromptChar = ' ';
            this.numCommissaryIngredientCost.ReadOnly = true;
            // 
            // lblProductionTime
            // 
            resources.ApplyResources(this.lblProductionTime, "lblProductionTime");
            appearance116.BackColor = System.Drawing.SystemColors.Window;
            this.lblProductionTime.Appearance = appearance116;
            this.lblProductionTime.Name = "lblProductionTime";
            // 
            // gridCommissaryLaborTasks
            // 
            resources.ApplyResources(this.gridCommissaryLaborTasks, "gridCommissaryLaborTasks");
            appearance117.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance117.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridCommissaryLaborTasks.DisplayLayout.Appearance = appearance117;
            this.gridCommissaryLaborTasks.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridCommissaryLaborTasks.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridCommissaryLaborTasks.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance118.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance118.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance118.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance118.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCommissaryLaborTasks.DisplayLayout.GroupByBox.Appearance = appearance118;
            appearance119.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCommissaryLaborTasks.DisplayLayout.GroupByBox.BandLabelAppearance = appearance119;
            this.gridCommissaryLaborTasks.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance120.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance120.BackColor2 = System.Drawing.SystemColors.Control;
            appearance120.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance120.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCommissaryLaborTasks.DisplayLayout.GroupByBox.PromptAppearance = appearance120;
            this.gridCommissaryLaborTasks.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCommissaryLaborTasks.DisplayLayout.MaxRowScrollRegions = 1;
            appearance121.BackColor = System.Drawing.SystemColors.Window;
            appearance121.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.ActiveCellAppearance = appearance121;
            appearance122.BackColor = System.Drawing.SystemColors.Highlight;
            appearance122.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.ActiveRowAppearance = appearance122;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance123.BackColor = System.Drawing.SystemColors.Window;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.CardAreaAppearance = appearance123;
            appearance124.BorderColor = System.Drawing.Color.Silver;
            appearance124.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.CellAppearance = appearance124;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.CellPadding = 0;
            appearance125.BackColor = System.Drawing.SystemColors.Control;
            appearance125.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance125.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance125.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance125.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.GroupByRowAppearance = appearance125;
            resources.ApplyResources(appearance126, "appearance126");
            this.gridCommissaryLaborTasks.DisplayLayout.Override.HeaderAppearance = appearance126;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance127.BackColor = System.Drawing.SystemColors.Window;
            appearance127.BorderColor = System.Drawing.Color.Silver;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.RowAppearance = appearance127;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance128.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridCommissaryLaborTasks.DisplayLayout.Override.TemplateAddRowAppearance = appearance128;
            this.gridCommissaryLaborTasks.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCommissaryLaborTasks.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCommissaryLaborTasks.Name = "gridCommissaryLaborTasks";
            this.gridCommissaryLaborTasks.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridCommissaryLaborTasks_AfterCellUpdate);
            this.gridCommissaryLaborTasks.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCommissaryLaborTasks_InitializeLayout);
            this.gridCommissaryLaborTasks.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridCommissaryLaborTasks_InitializeRow);
            this.gridCommissaryLaborTasks.AfterRowsDeleted += new System.EventHandler(this.gridCommissaryLaborTasks_AfterRowsDeleted);
            this.gridCommissaryLaborTasks.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridCommissaryLaborTasks_AfterCellListCloseUp);
            this.gridCommissaryLaborTasks.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridCommissaryLaborTasks_BeforeCellActivate);
            this.gridCommissaryLaborTasks.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.gridCommissaryLaborTasks_CellDataError);
            this.gridCommissaryLaborTasks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCommissaryLaborTasks_KeyDown);
            // 
            // gridCommissaryIngredients
            // 
            resources.ApplyResources(this.gridCommissaryIngredients, "gridCommissaryIngredients");
            appearance129.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance129.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridCommissaryIngredients.DisplayLayout.Appearance = appearance129;
            this.gridCommissaryIngredients.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridCommissaryIngredients.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridCommissaryIngredients.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance130.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance130.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance130.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance130.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCommissaryIngredients.DisplayLayout.GroupByBox.Appearance = appearance130;
            appearance131.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCommissaryIngredients.DisplayLayout.GroupByBox.BandLabelAppearance = appearance131;
            this.gridCommissaryIngredients.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance132.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance132.BackColor2 = System.Drawing.SystemColors.Control;
            appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance132.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCommissaryIngredients.DisplayLayout.GroupByBox.PromptAppearance = appearance132;
            this.gridCommissaryIngredients.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCommissaryIngredients.DisplayLayout.MaxRowScrollRegions = 1;
            appearance133.BackColor = System.Drawing.SystemColors.Window;
            appearance133.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridCommissaryIngredients.DisplayLayout.Override.ActiveCellAppearance = appearance133;
            appearance134.BackColor = System.Drawing.SystemColors.Highlight;
            appearance134.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridCommissaryIngredients.DisplayLayout.Override.ActiveRowAppearance = appearance134;
            this.gridCommissaryIngredients.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridCommissaryIngredients.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridCommissaryIngredients.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridCommissaryIngredients.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridCommissaryIngredients.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridCommissaryIngredients.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridCommissaryIngredients.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridCommissaryIngredients.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance135.BackColor = System.Drawing.SystemColors.Window;
            this.gridCommissaryIngredients.DisplayLayout.Override.CardAreaAppearance = appearance135;
            appearance136.BorderColor = System.Drawing.Color.Silver;
            appearance136.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridCommissaryIngredients.DisplayLayout.Override.CellAppearance = appearance136;
            this.gridCommissaryIngredients.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridCommissaryIngredients.DisplayLayout.Override.CellPadding = 0;
            appearance137.BackColor = System.Drawing.SystemColors.Control;
            appearance137.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance137.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance137.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance137.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCommissaryIngredients.DisplayLayout.Override.GroupByRowAppearance = appearance137;
            resources.ApplyResources(appearance138, "appearance138");
            this.gridCommissaryIngredients.DisplayLayout.Override.HeaderAppearance = appearance138;
            this.gridCommissaryIngredients.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCommissaryIngredients.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance139.BackColor = System.Drawing.SystemColors.Window;
            appearance139.BorderColor = System.Drawing.Color.Silver;
            this.gridCommissaryIngredients.DisplayLayout.Override.RowAppearance = appearance139;
            this.gridCommissaryIngredients.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridCommissaryIngredients.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridCommissaryIngredients.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridCommissaryIngredients.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridCommissaryIngredients.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridCommissaryIngredients.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridCommissaryIngredients.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance140.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridCommissaryIngredients.DisplayLayout.Override.TemplateAddRowAppearance = appearance140;
            this.gridCommissaryIngredients.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCommissaryIngredients.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCommissaryIngredients.Name = "gridCommissaryIngredients";
            this.gridCommissaryIngredients.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridCommissaryIngredients_AfterCellUpdate);
            this.gridCommissaryIngredients.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCommissaryIngredients_InitializeLayout);
            this.gridCommissaryIngredients.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridCommissaryIngredients_InitializeRow);
            this.gridCommissaryIngredients.AfterRowsDeleted += new System.EventHandler(this.gridCommissaryIngredients_AfterRowsDeleted);
            this.gridCommissaryIngredients.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridCommissaryIngredients_AfterCellListCloseUp);
            this.gridCommissaryIngredients.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridCommissaryIngredients_BeforeCellActivate);
            this.gridCommissaryIngredients.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.gridCommissaryIngredients_BeforeCellUpdate);
            this.gridCommissaryIngredients.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.gridCommissaryIngredients_CellDataError);
            this.gridCommissaryIngredients.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCommissaryIngredients_KeyDown);
            // 
            // lblIngredientCost
            // 
            resources.ApplyResources(this.lblIngredientCost, "lblIngredientCost");
            appearance141.BackColor = System.Drawing.SystemColors.Window;
            this.lblIngredientCost.Appearance = appearance141;
            this.lblIngredientCost.Name = "lblIngredientCost";
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            appearance142.BackColor = System.Drawing.SystemColors.Window;
            this.ultraLabel7.Appearance = appearance142;
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // lblLaborCost
            // 
            resources.ApplyResources(this.lblLaborCost, "lblLaborCost");
            appearance143.BackColor = System.Drawing.SystemColors.Window;
            this.lblLaborCost.Appearance = appearance143;
            this.lblLaborCost.Name = "lblLaborCost";
            // 
            // tabCommissaryInfo
            // 
            resources.ApplyResources(this.tabCommissaryInfo, "tabCommissaryInfo");
            appearance144.BackColor = System.Drawing.SystemColors.Window;
            this.tabCommissaryInfo.Appearance = appearance144;
            this.tabCommissaryInfo.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabCommissaryInfo.Controls.Add(this.ultraTabPageControl1);
            this.tabCommissaryInfo.Controls.Add(this.ultraTabPageControl2);
            this.tabCommissaryInfo.Controls.Add(this.ultraTabPageControl3);
            this.tabCommissaryInfo.Name = "tabCommissaryInfo";
            this.tabCommissaryInfo.SharedControlsPage = this.ultraTabSharedControlsPage3;
            ultraTab1.Key = "tabIngredientInfo";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab3");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.Key = "tabNutritionalInfo";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab4");
            ultraTab2.ForceApplyResources = "";
            ultraTab3.Key = "tabRecipeInstructions";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab3, "ultraTab5");
            ultraTab3.ForceApplyResources = "";
            ultraTab4.TabPage = this.ultraTabSharedControlsPage2;
            this.tabCommissaryInfo.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage3
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage3, "ultraTabSharedControlsPage3");
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            // 
            // lblNutritionInfo
            // 
            resources.ApplyResources(this.lblNutritionInfo, "lblNutritionInfo");
            appearance145.BackColor = System.Drawing.SystemColors.Window;
            this.lblNutritionInfo.Appearance = appearance145;
            this.lblNutritionInfo.Name = "lblNutritionInfo";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            appearance146.BackColor = System.Drawing.SystemColors.Window;
            this.ultraLabel6.Appearance = appearance146;
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // txtCommissaryDescription
            // 
            resources.ApplyResources(this.txtCommissaryDescription, "txtCommissaryDescription");
            this.txtCommissaryDescription.MaxLength = 200;
            this.txtCommissaryDescription.Name = "txtCommissaryDescription";
            this.txtCommissaryDescription.ValueChanged += new System.EventHandler(this.txtCommissaryDescription_ValueChanged);
            // 
            // lblCommissaryDescription
            // 
            appearance147.BackColor = System.Drawing.SystemColors.Window;
            this.lblCommissaryDescription.Appearance = appearance147;
            resources.ApplyResources(this.lblCommissaryDescription, "lblCommissaryDescription");
            this.lblCommissaryDescription.Name = "lblCommissaryDescription";
            // 
            // lblUnitsPerItem
            // 
            appearance148.BackColor = System.Drawing.SystemColors.Window;
            this.lblUnitsPerItem.Appearance = appearance148;
            resources.ApplyResources(this.lblUnitsPerItem, "lblUnitsPerItem");
            this.lblUnitsPerItem.Name = "lblUnitsPerItem";
            // 
            // lblCommissaryUnit
            // 
            appearance149.BackColor = System.Drawing.SystemColors.Window;
            this.lblCommissaryUnit.Appearance = appearance149;
            resources.ApplyResources(this.lblCommissaryUnit, "lblCommissaryUnit");
            this.lblCommissaryUnit.Name = "lblCommissaryUnit";
            // 
            // chkIsRecipeIngredient
            // 
            appearance150.BackColor = System.Drawing.SystemColors.Window;
            this.chkIsRecipeIngredient.Appearance = appearance150;
            this.chkIsRecipeIngredient.BackColor = System.Drawing.SystemColors.Window;
            this.chkIsRecipeIngredient.BackColorInternal = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.chkIsRecipeIngredient, "chkIsRecipeIngredient");
            this.chkIsRecipeIngredient.Name = "chkIsRecipeIngredient";
            this.chkIsRecipeIngredient.CheckedChanged += new System.EventHandler(this.chkIsRecipeIngredient_CheckedChanged);
            // 
            // shapeContainer1
            // 
            resources.ApplyResources(this.shapeContainer1, "shapeContainer1");
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.costBottomLine});
            this.shapeContainer1.TabStop = false;
            // 
            // costBottomLine
            // 
            resources.ApplyResources(this.costBottomLine, "costBottomLine");
            this.costBottomLine.Name = "costBottomLine";
            // 
            // lblRecipe
            // 
            appearance151.BackColor = System.Drawing.SystemColors.Window;
            this.lblRecipe.Appearance = appearance151;
            resources.ApplyResources(this.lblRecipe, "lblRecipe");
            this.lblRecipe.Name = "lblRecipe";
            // 
            // grpRecipeIngrediant
            // 
            appearance152.BackColor = System.Drawing.SystemColors.Window;
            this.grpRecipeIngrediant.Appearance = appearance152;
            resources.ApplyResources(this.grpRecipeIngrediant, "grpRecipeIngrediant");
            this.grpRecipeIngrediant.Name = "grpRecipeIngrediant";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.txtNotes);
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            // 
            // txtNotes
            // 
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.MaxLength = 4000;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ValueChanged += new System.EventHandler(this.txtNotes_ValueChanged);
            // 
            // lblRegion
            // 
            resources.ApplyResources(this.lblRegion, "lblRegion");
            this.lblRegion.Name = "lblRegion";
            // 
            // txtFindProduct
            // 
            appearance153.BackColor = System.Drawing.Color.FloralWhite;
            this.txtFindProduct.Appearance = appearance153;
            this.txtFindProduct.BackColor = System.Drawing.Color.FloralWhite;
            resources.ApplyResources(this.txtFindProduct, "txtFindProduct");
            this.txtFindProduct.Name = "txtFindProduct";
            this.txtFindProduct.Enter += new System.EventHandler(this.txtFindProduct_Enter);
            this.txtFindProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindProduct_KeyDown);
            // 
            // btnAddSupplier
            // 
            resources.ApplyResources(this.btnAddSupplier, "btnAddSupplier");
            this.btnAddSupplier.Name = "btnAddSupplier";
            this.btnAddSupplier.Click += new System.EventHandler(this.btnAddSupplier_Click);
            // 
            // tabProduct
            // 
            resources.ApplyResources(this.tabProduct, "tabProduct");
            this.tabProduct.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabProduct.Controls.Add(this.mainTabPage);
            this.tabProduct.Controls.Add(this.ultraTabPageControl4);
            this.tabProduct.Controls.Add(this.commissaryTabPage);
            this.tabProduct.Name = "tabProduct";
            this.tabProduct.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab5.Key = "tabMain";
            ultraTab5.TabPage = this.mainTabPage;
            resources.ApplyResources(ultraTab5, "ultraTab1");
            ultraTab5.ForceApplyResources = "";
            ultraTab6.Key = "tabCommissary";
            ultraTab6.TabPage = this.commissaryTabPage;
            resources.ApplyResources(ultraTab6, "ultraTab2");
            ultraTab6.ForceApplyResources = "";
            ultraTab7.Key = "tabNotes";
            ultraTab7.TabPage = this.ultraTabPageControl4;
            resources.ApplyResources(ultraTab7, "ultraTab6");
            ultraTab7.ForceApplyResources = "";
            this.tabProduct.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6,
            ultraTab7});
            this.tabProduct.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabProduct_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // ultraTabPageControl5
            // 
            resources.ApplyResources(this.ultraTabPageControl5, "ultraTabPageControl5");
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            // 
            // ultraTabPageControl6
            // 
            resources.ApplyResources(this.ultraTabPageControl6, "ultraTabPageControl6");
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            // 
            // ultraTabPageControl7
            // 
            resources.ApplyResources(this.ultraTabPageControl7, "ultraTabPageControl7");
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            // 
            // btnMicromarkets
            // 
            resources.ApplyResources(this.btnMicromarkets, "btnMicromarkets");
            this.btnMicromarkets.Name = "btnMicromarkets";
            this.btnMicromarkets.Click += new System.EventHandler(this.btnMicromarkets_Click);
            // 
            // ProductForm
            // 
            this.AuditButtonEnabled = false;
            this.AuditButtonVisible = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnMicromarkets);
            this.Controls.Add(this.tabProduct);
            this.Controls.Add(this.btnAddSupplier);
            this.Controls.Add(this.txtFindProduct);
            this.Controls.Add(this.lblRegion);
            this.DeleteButtonVisible = true;
            this.Name = "ProductForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.ProductForm_Load);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.lblRegion, 0);
            this.Controls.SetChildIndex(this.txtFindProduct, 0);
            this.Controls.SetChildIndex(this.btnAddSupplier, 0);
            this.Controls.SetChildIndex(this.tabProduct, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnMicromarkets, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissaryIngredientInfo)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissaryNutritionInfo)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipeInstructions)).EndInit();
            this.mainTabPage.ResumeLayout(false);
            this.mainTabPage.PerformLayout();
            this.pnlSalesTax.ClientArea.ResumeLayout(false);
            this.pnlSalesTax.ClientArea.PerformLayout();
            this.pnlSalesTax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpEffectiveFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultTaxClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSodaTaxOz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortCodeC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortCodeB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortCodeA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMicromarketSortOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDefaultMarketPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCalories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrackTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrackByLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnevenUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNutritionalGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsdaComplianceLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBarcodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepositProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepositRefundDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideFromOcsExpress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOneOffPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFitPickSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShelfLifeDays)).EndInit();
            this.warehouseSupplierSplitter.Panel1.ResumeLayout(false);
            this.warehouseSupplierSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.warehouseSupplierSplitter)).EndInit();
            this.warehouseSupplierSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWarehouseProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplierProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCommissary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFoodItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoGenerate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnitOfMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRecyclingFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVendPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curSize)).EndInit();
            this.commissaryTabPage.ResumeLayout(false);
            this.commissaryTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCommissaryRawUnitCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optCalculateMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarkupPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPercentSellPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarkupValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllergens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGMWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOZWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemsPerBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCommissaryUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommissaryUnitsPerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodThroughDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommissaryProductionQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommissaryUnitCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommissaryLaborCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommissaryIngredientCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommissaryLaborTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommissaryIngredients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCommissaryInfo)).EndInit();
            this.tabCommissaryInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissaryDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRecipeIngredient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRecipeIngrediant)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabProduct)).EndInit();
            this.tabProduct.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
