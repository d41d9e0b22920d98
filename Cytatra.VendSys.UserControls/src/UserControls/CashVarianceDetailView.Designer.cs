namespace Cytatra.VendSys.UserControls
{
    partial class CashVarianceDetailView
    {
        /// <summary>
        /// Initializes component.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashVarianceDetailView));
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
            this.txtAssetNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblRestockId = new Infragistics.Win.Misc.UltraLabel();
            this.lblRestockIdLast = new Infragistics.Win.Misc.UltraLabel();
            this.txtAccountName = new Infragistics.Win.Misc.UltraLabel();
            this.lnkRestockId = new System.Windows.Forms.LinkLabel();
            this.lnkRestockIdLast = new System.Windows.Forms.LinkLabel();
            this.lblAssetNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.txtRoute = new Infragistics.Win.Misc.UltraLabel();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.txtLocation = new Infragistics.Win.Misc.UltraLabel();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.lblCashVarianceType = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateServiced = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateServicedLast = new Infragistics.Win.Misc.UltraLabel();
            this.txtCashVarianceType = new Infragistics.Win.Misc.UltraLabel();
            this.lblPlanogramType = new Infragistics.Win.Misc.UltraLabel();
            this.lblCurrent = new Infragistics.Win.Misc.UltraLabel();
            this.lblLast = new Infragistics.Win.Misc.UltraLabel();
            this.txtPlanogramType = new Infragistics.Win.Misc.UltraLabel();
            this.txtPlanogramTypeLast = new Infragistics.Win.Misc.UltraLabel();
            this.lblDexId = new Infragistics.Win.Misc.UltraLabel();
            this.txtDexId = new Infragistics.Win.Misc.UltraLabel();
            this.txtDexIdLast = new Infragistics.Win.Misc.UltraLabel();
            this.lblDexModel = new Infragistics.Win.Misc.UltraLabel();
            this.txtDexModel = new Infragistics.Win.Misc.UltraLabel();
            this.lblDexReads = new Infragistics.Win.Misc.UltraLabel();
            this.txtDexReads = new Infragistics.Win.Misc.UltraLabel();
            this.txtDexReadsLast = new Infragistics.Win.Misc.UltraLabel();
            this.lblCurrent2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLast2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDoorOpens = new Infragistics.Win.Misc.UltraLabel();
            this.txtDoorOpens = new Infragistics.Win.Misc.UltraLabel();
            this.txtDoorOpensLast = new Infragistics.Win.Misc.UltraLabel();
            this.txtDexReadsDelta = new Infragistics.Win.Misc.UltraLabel();
            this.lblDifference = new Infragistics.Win.Misc.UltraLabel();
            this.lblMinus = new Infragistics.Win.Misc.UltraLabel();
            this.lblMinus2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEquals = new Infragistics.Win.Misc.UltraLabel();
            this.lblEquals2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDoorOpensDelta = new Infragistics.Win.Misc.UltraLabel();
            this.lblCashMeter = new Infragistics.Win.Misc.UltraLabel();
            this.lblEquals3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMinus3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSalesMeterDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtSalesMeter = new Infragistics.Win.Misc.UltraLabel();
            this.txtSalesMeterLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCashIn = new Infragistics.Win.Misc.UltraLabel();
            this.txtCashInDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtCashIn = new Infragistics.Win.Misc.UltraLabel();
            this.txtCashInLast = new Infragistics.Win.Misc.UltraLabel();
            this.lblCoinsIntoCashbox = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinsIntoCashboxDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinsIntoCashbox = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinsIntoCashboxLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCoinsToTubes = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinsToTubesDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinsToTubes = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinsToTubesLast = new Infragistics.Win.Misc.UltraLabel();
            this.lblChangerTubeValue = new Infragistics.Win.Misc.UltraLabel();
            this.txtChangerTubeValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblCoinsToChanger = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinsToChanger = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblChangeDispensed = new Infragistics.Win.Misc.UltraLabel();
            this.txtChangeDispensedDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtChangeDispensed = new Infragistics.Win.Misc.UltraLabel();
            this.txtChangeDispensedLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.lblChangeManuallyDispensed = new Infragistics.Win.Misc.UltraLabel();
            this.txtChangeManuallyDispensedDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtChangeManuallyDispensed = new Infragistics.Win.Misc.UltraLabel();
            this.txtChangeManuallyDispensedLast = new Infragistics.Win.Misc.UltraLabel();
            this.lblCountedCoins = new Infragistics.Win.Misc.UltraLabel();
            this.txtCountedCoins = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinVariance = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinsIntoCashboxDelta2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBillsIn = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsInDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsIn = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsInLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBillsDispensed = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsDispensedDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsDispensed = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsDispensedLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBillsManuallyDispensed = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsManuallyDispensedDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsManuallyDispensed = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsManuallyDispensedLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBillsToRecycler = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsToRecyclerDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsToRecycler = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsToRecyclerLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.lblRecyclerToStacker = new Infragistics.Win.Misc.UltraLabel();
            this.txtRecyclerToStackerDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtRecyclerToStacker = new Infragistics.Win.Misc.UltraLabel();
            this.txtRecyclerToStackerLast = new Infragistics.Win.Misc.UltraLabel();
            this.lblRecyclerValue = new Infragistics.Win.Misc.UltraLabel();
            this.txtRecyclerValue = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCountedBills = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsVariance = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardMeter = new Infragistics.Win.Misc.UltraLabel();
            this.txtCashlessMeterDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtCashlessMeter = new Infragistics.Win.Misc.UltraLabel();
            this.txtCashlessMeterLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFreeVends = new Infragistics.Win.Misc.UltraLabel();
            this.txtFreeVendMeterDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtFreeVendMeter = new Infragistics.Win.Misc.UltraLabel();
            this.txtFreeVendMeterLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTestVends = new Infragistics.Win.Misc.UltraLabel();
            this.txtTestVendMeterDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtTestVendMeter = new Infragistics.Win.Misc.UltraLabel();
            this.txtTestVendMeterLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.lblVendTokens = new Infragistics.Win.Misc.UltraLabel();
            this.txtVendTokenMeterDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtVendTokenMeter = new Infragistics.Win.Misc.UltraLabel();
            this.txtVendTokenMeterLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this.lblValueTokens = new Infragistics.Win.Misc.UltraLabel();
            this.txtValueTokenMeterDelta = new Infragistics.Win.Misc.UltraLabel();
            this.txtValueTokenMeter = new Infragistics.Win.Misc.UltraLabel();
            this.txtValueTokenMeterLast = new Infragistics.Win.Misc.UltraLabel();
            this.lblCoinRefunds = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinRefunds = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinCommission = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel51 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinTestVends = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel52 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTokenValue = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.grpCoinChanger = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.changerVarianceMessage = new Cytatra.VendSys.UserControls.ValidationMessage();
            this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel69 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel68 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinsToTubesDelta2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtChangeManuallyDispensedDelta2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtChangeDispensedDelta2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtChangerTubeValueDelta2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel62 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinChangerVariance = new Infragistics.Win.Misc.UltraLabel();
            this.txtCoinsToChanger2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel70 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsToChangeFund2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel74 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel75 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel76 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel78 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel79 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel80 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel81 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel83 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel84 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            this.txtChangerTubeValueLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel56 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel63 = new Infragistics.Win.Misc.UltraLabel();
            this.txtChangerTubeValueDelta = new Infragistics.Win.Misc.UltraLabel();
            this.lblDriverHandheldEntry = new Infragistics.Win.Misc.UltraLabel();
            this.grpCoins = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel58 = new Infragistics.Win.Misc.UltraLabel();
            this.coinVarianceMessage = new Cytatra.VendSys.UserControls.ValidationMessage();
            this.ultraLabel73 = new Infragistics.Win.Misc.UltraLabel();
            this.grpBills = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel111 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel109 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel105 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel65 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsFilled2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel91 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsFilledDelta2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel110 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel108 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel106 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel88 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel64 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel85 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsFilledLast2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsDispensedDelta2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRecyclerToStackerDelta3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsInDelta2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsToChangeFund = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillRefunds = new Infragistics.Win.Misc.UltraLabel();
            this.billsVarianceMessage = new Cytatra.VendSys.UserControls.ValidationMessage();
            this.ultraLabel103 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel102 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel89 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel100 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel101 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel95 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsIntoRecycler = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillTestVends = new Infragistics.Win.Misc.UltraLabel();
            this.billsInMessage = new Cytatra.VendSys.UserControls.ValidationMessage();
            this.ultraLabel96 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel99 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel98 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillCommission = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel94 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRecyclerValueLast = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel66 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRecyclerValueDelta = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel82 = new Infragistics.Win.Misc.UltraLabel();
            this.grpRecyclerVariance = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtBillsDispensedDelta4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRecyclerValue2 = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.ultraLabel116 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel126 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel130 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsManuallyDispensedDelta2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel131 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel135 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel107 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel119 = new Infragistics.Win.Misc.UltraLabel();
            this.recyclerVarianceMessage = new Cytatra.VendSys.UserControls.ValidationMessage();
            this.ultraLabel124 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel125 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel112 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel113 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel114 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel123 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsFilled = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel121 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel90 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsFilledDelta = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel92 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRecyclerToStackerDelta4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel93 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel117 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsFilledLast = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillRecyclerVariance = new Infragistics.Win.Misc.UltraLabel();
            this.txtRecyclerToStacker2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel132 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel67 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRecyclerToStackerDelta2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel86 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel129 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel87 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRecyclerToStackerLast2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsIntoRecycler2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel115 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel122 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsToRecyclerDelta2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsDispensedDelta3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsDispensedLast2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel118 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel120 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBillsDispensed2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblRestocksIncluded = new Infragistics.Win.Misc.UltraLabel();
            this.cashlessMeterMessage = new Cytatra.VendSys.UserControls.ValidationMessage();
            this.salesMeterMessage = new Cytatra.VendSys.UserControls.ValidationMessage();
            this.doorOpensMessage = new Cytatra.VendSys.UserControls.ValidationMessage();
            this.dexReadsMessage = new Cytatra.VendSys.UserControls.ValidationMessage();
            this.dexIdMessage = new Cytatra.VendSys.UserControls.ValidationMessage();
            this.planogramTypeMessage = new Cytatra.VendSys.UserControls.ValidationMessage();
            this.cashVarianceTypeMessage = new Cytatra.VendSys.UserControls.ValidationMessage();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCoinChanger)).BeginInit();
            this.grpCoinChanger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCoins)).BeginInit();
            this.grpCoins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBills)).BeginInit();
            this.grpBills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRecyclerVariance)).BeginInit();
            this.grpRecyclerVariance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAssetNumber
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance1, "appearance1");
            this.txtAssetNumber.Appearance = appearance1;
            this.txtAssetNumber.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtAssetNumber, "txtAssetNumber");
            this.txtAssetNumber.Name = "txtAssetNumber";
            // 
            // lblRestockId
            // 
            appearance2.BorderColor = System.Drawing.Color.Silver;
            appearance2.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance2, "appearance2");
            this.lblRestockId.Appearance = appearance2;
            resources.ApplyResources(this.lblRestockId, "lblRestockId");
            this.lblRestockId.Name = "lblRestockId";
            // 
            // lblRestockIdLast
            // 
            appearance3.BorderColor = System.Drawing.Color.Silver;
            appearance3.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance3, "appearance3");
            this.lblRestockIdLast.Appearance = appearance3;
            resources.ApplyResources(this.lblRestockIdLast, "lblRestockIdLast");
            this.lblRestockIdLast.Name = "lblRestockIdLast";
            // 
            // txtAccountName
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance4, "appearance4");
            this.txtAccountName.Appearance = appearance4;
            this.txtAccountName.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtAccountName, "txtAccountName");
            this.txtAccountName.Name = "txtAccountName";
            // 
            // lnkRestockId
            // 
            resources.ApplyResources(this.lnkRestockId, "lnkRestockId");
            this.lnkRestockId.Name = "lnkRestockId";
            this.lnkRestockId.TabStop = true;
            this.lnkRestockId.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRestockId_LinkClicked);
            // 
            // lnkRestockIdLast
            // 
            resources.ApplyResources(this.lnkRestockIdLast, "lnkRestockIdLast");
            this.lnkRestockIdLast.Name = "lnkRestockIdLast";
            this.lnkRestockIdLast.TabStop = true;
            this.lnkRestockIdLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRestockIdLast_LinkClicked);
            // 
            // lblAssetNumber
            // 
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance5, "appearance5");
            this.lblAssetNumber.Appearance = appearance5;
            resources.ApplyResources(this.lblAssetNumber, "lblAssetNumber");
            this.lblAssetNumber.Name = "lblAssetNumber";
            // 
            // lblAccount
            // 
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance6, "appearance6");
            this.lblAccount.Appearance = appearance6;
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // txtRoute
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance7, "appearance7");
            this.txtRoute.Appearance = appearance7;
            this.txtRoute.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtRoute, "txtRoute");
            this.txtRoute.Name = "txtRoute";
            // 
            // lblRoute
            // 
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance8, "appearance8");
            this.lblRoute.Appearance = appearance8;
            resources.ApplyResources(this.lblRoute, "lblRoute");
            this.lblRoute.Name = "lblRoute";
            // 
            // txtLocation
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance9, "appearance9");
            this.txtLocation.Appearance = appearance9;
            this.txtLocation.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtLocation, "txtLocation");
            this.txtLocation.Name = "txtLocation";
            // 
            // lblLocation
            // 
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance10, "appearance10");
            this.lblLocation.Appearance = appearance10;
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Name = "lblLocation";
            // 
            // lblCashVarianceType
            // 
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance11, "appearance11");
            this.lblCashVarianceType.Appearance = appearance11;
            resources.ApplyResources(this.lblCashVarianceType, "lblCashVarianceType");
            this.lblCashVarianceType.Name = "lblCashVarianceType";
            // 
            // lblDateServiced
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance12, "appearance12");
            this.lblDateServiced.Appearance = appearance12;
            this.lblDateServiced.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.None;
            this.lblDateServiced.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.lblDateServiced, "lblDateServiced");
            this.lblDateServiced.Name = "lblDateServiced";
            // 
            // lblDateServicedLast
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance13, "appearance13");
            this.lblDateServicedLast.Appearance = appearance13;
            this.lblDateServicedLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.None;
            this.lblDateServicedLast.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.lblDateServicedLast, "lblDateServicedLast");
            this.lblDateServicedLast.Name = "lblDateServicedLast";
            // 
            // txtCashVarianceType
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance14, "appearance14");
            this.txtCashVarianceType.Appearance = appearance14;
            this.txtCashVarianceType.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtCashVarianceType, "txtCashVarianceType");
            this.txtCashVarianceType.Name = "txtCashVarianceType";
            // 
            // lblPlanogramType
            // 
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance15, "appearance15");
            this.lblPlanogramType.Appearance = appearance15;
            resources.ApplyResources(this.lblPlanogramType, "lblPlanogramType");
            this.lblPlanogramType.Name = "lblPlanogramType";
            // 
            // lblCurrent
            // 
            appearance16.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance16, "appearance16");
            this.lblCurrent.Appearance = appearance16;
            resources.ApplyResources(this.lblCurrent, "lblCurrent");
            this.lblCurrent.Name = "lblCurrent";
            // 
            // lblLast
            // 
            appearance17.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance17, "appearance17");
            this.lblLast.Appearance = appearance17;
            resources.ApplyResources(this.lblLast, "lblLast");
            this.lblLast.Name = "lblLast";
            // 
            // txtPlanogramType
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance18, "appearance18");
            this.txtPlanogramType.Appearance = appearance18;
            this.txtPlanogramType.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtPlanogramType, "txtPlanogramType");
            this.txtPlanogramType.Name = "txtPlanogramType";
            // 
            // txtPlanogramTypeLast
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance19, "appearance19");
            this.txtPlanogramTypeLast.Appearance = appearance19;
            this.txtPlanogramTypeLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtPlanogramTypeLast, "txtPlanogramTypeLast");
            this.txtPlanogramTypeLast.Name = "txtPlanogramTypeLast";
            // 
            // lblDexId
            // 
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance20, "appearance20");
            this.lblDexId.Appearance = appearance20;
            resources.ApplyResources(this.lblDexId, "lblDexId");
            this.lblDexId.Name = "lblDexId";
            // 
            // txtDexId
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance21, "appearance21");
            this.txtDexId.Appearance = appearance21;
            this.txtDexId.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtDexId, "txtDexId");
            this.txtDexId.Name = "txtDexId";
            // 
            // txtDexIdLast
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance22, "appearance22");
            this.txtDexIdLast.Appearance = appearance22;
            this.txtDexIdLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtDexIdLast, "txtDexIdLast");
            this.txtDexIdLast.Name = "txtDexIdLast";
            // 
            // lblDexModel
            // 
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance23, "appearance23");
            this.lblDexModel.Appearance = appearance23;
            resources.ApplyResources(this.lblDexModel, "lblDexModel");
            this.lblDexModel.Name = "lblDexModel";
            // 
            // txtDexModel
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance24, "appearance24");
            this.txtDexModel.Appearance = appearance24;
            this.txtDexModel.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtDexModel, "txtDexModel");
            this.txtDexModel.Name = "txtDexModel";
            // 
            // lblDexReads
            // 
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance25, "appearance25");
            this.lblDexReads.Appearance = appearance25;
            resources.ApplyResources(this.lblDexReads, "lblDexReads");
            this.lblDexReads.Name = "lblDexReads";
            // 
            // txtDexReads
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance26, "appearance26");
            this.txtDexReads.Appearance = appearance26;
            this.txtDexReads.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtDexReads, "txtDexReads");
            this.txtDexReads.Name = "txtDexReads";
            // 
            // txtDexReadsLast
            // 
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance27, "appearance27");
            this.txtDexReadsLast.Appearance = appearance27;
            this.txtDexReadsLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtDexReadsLast, "txtDexReadsLast");
            this.txtDexReadsLast.Name = "txtDexReadsLast";
            // 
            // lblCurrent2
            // 
            appearance28.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance28, "appearance28");
            this.lblCurrent2.Appearance = appearance28;
            resources.ApplyResources(this.lblCurrent2, "lblCurrent2");
            this.lblCurrent2.Name = "lblCurrent2";
            // 
            // lblLast2
            // 
            appearance29.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance29, "appearance29");
            this.lblLast2.Appearance = appearance29;
            resources.ApplyResources(this.lblLast2, "lblLast2");
            this.lblLast2.Name = "lblLast2";
            // 
            // lblDoorOpens
            // 
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance30, "appearance30");
            this.lblDoorOpens.Appearance = appearance30;
            resources.ApplyResources(this.lblDoorOpens, "lblDoorOpens");
            this.lblDoorOpens.Name = "lblDoorOpens";
            // 
            // txtDoorOpens
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance31, "appearance31");
            this.txtDoorOpens.Appearance = appearance31;
            this.txtDoorOpens.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtDoorOpens, "txtDoorOpens");
            this.txtDoorOpens.Name = "txtDoorOpens";
            // 
            // txtDoorOpensLast
            // 
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance32, "appearance32");
            this.txtDoorOpensLast.Appearance = appearance32;
            this.txtDoorOpensLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtDoorOpensLast, "txtDoorOpensLast");
            this.txtDoorOpensLast.Name = "txtDoorOpensLast";
            // 
            // txtDexReadsDelta
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance33, "appearance33");
            this.txtDexReadsDelta.Appearance = appearance33;
            this.txtDexReadsDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtDexReadsDelta, "txtDexReadsDelta");
            this.txtDexReadsDelta.Name = "txtDexReadsDelta";
            // 
            // lblDifference
            // 
            appearance34.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance34, "appearance34");
            this.lblDifference.Appearance = appearance34;
            resources.ApplyResources(this.lblDifference, "lblDifference");
            this.lblDifference.Name = "lblDifference";
            // 
            // lblMinus
            // 
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance35, "appearance35");
            this.lblMinus.Appearance = appearance35;
            resources.ApplyResources(this.lblMinus, "lblMinus");
            this.lblMinus.Name = "lblMinus";
            // 
            // lblMinus2
            // 
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance36, "appearance36");
            this.lblMinus2.Appearance = appearance36;
            resources.ApplyResources(this.lblMinus2, "lblMinus2");
            this.lblMinus2.Name = "lblMinus2";
            // 
            // lblEquals
            // 
            appearance37.BorderColor = System.Drawing.Color.Silver;
            appearance37.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance37, "appearance37");
            this.lblEquals.Appearance = appearance37;
            resources.ApplyResources(this.lblEquals, "lblEquals");
            this.lblEquals.Name = "lblEquals";
            // 
            // lblEquals2
            // 
            appearance38.BorderColor = System.Drawing.Color.Silver;
            appearance38.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance38, "appearance38");
            this.lblEquals2.Appearance = appearance38;
            resources.ApplyResources(this.lblEquals2, "lblEquals2");
            this.lblEquals2.Name = "lblEquals2";
            // 
            // txtDoorOpensDelta
            // 
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance39, "appearance39");
            this.txtDoorOpensDelta.Appearance = appearance39;
            this.txtDoorOpensDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtDoorOpensDelta, "txtDoorOpensDelta");
            this.txtDoorOpensDelta.Name = "txtDoorOpensDelta";
            // 
            // lblCashMeter
            // 
            appearance40.BorderColor = System.Drawing.Color.Silver;
            appearance40.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance40, "appearance40");
            this.lblCashMeter.Appearance = appearance40;
            resources.ApplyResources(this.lblCashMeter, "lblCashMeter");
            this.lblCashMeter.Name = "lblCashMeter";
            // 
            // lblEquals3
            // 
            appearance41.BorderColor = System.Drawing.Color.Silver;
            appearance41.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance41, "appearance41");
            this.lblEquals3.Appearance = appearance41;
            resources.ApplyResources(this.lblEquals3, "lblEquals3");
            this.lblEquals3.Name = "lblEquals3";
            // 
            // lblMinus3
            // 
            appearance42.BorderColor = System.Drawing.Color.Silver;
            appearance42.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance42, "appearance42");
            this.lblMinus3.Appearance = appearance42;
            resources.ApplyResources(this.lblMinus3, "lblMinus3");
            this.lblMinus3.Name = "lblMinus3";
            // 
            // txtSalesMeterDelta
            // 
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance43.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance43, "appearance43");
            this.txtSalesMeterDelta.Appearance = appearance43;
            this.txtSalesMeterDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtSalesMeterDelta, "txtSalesMeterDelta");
            this.txtSalesMeterDelta.Name = "txtSalesMeterDelta";
            // 
            // txtSalesMeter
            // 
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance44, "appearance44");
            this.txtSalesMeter.Appearance = appearance44;
            this.txtSalesMeter.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtSalesMeter, "txtSalesMeter");
            this.txtSalesMeter.Name = "txtSalesMeter";
            // 
            // txtSalesMeterLast
            // 
            appearance45.BackColor = System.Drawing.Color.White;
            appearance45.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance45, "appearance45");
            this.txtSalesMeterLast.Appearance = appearance45;
            this.txtSalesMeterLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtSalesMeterLast, "txtSalesMeterLast");
            this.txtSalesMeterLast.Name = "txtSalesMeterLast";
            // 
            // ultraLabel1
            // 
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance46, "appearance46");
            this.ultraLabel1.Appearance = appearance46;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel2
            // 
            appearance47.BorderColor = System.Drawing.Color.Silver;
            appearance47.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance47, "appearance47");
            this.ultraLabel2.Appearance = appearance47;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // lblCashIn
            // 
            appearance48.BorderColor = System.Drawing.Color.Silver;
            appearance48.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance48, "appearance48");
            this.lblCashIn.Appearance = appearance48;
            resources.ApplyResources(this.lblCashIn, "lblCashIn");
            this.lblCashIn.Name = "lblCashIn";
            // 
            // txtCashInDelta
            // 
            appearance49.BackColor = System.Drawing.Color.White;
            appearance49.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance49, "appearance49");
            this.txtCashInDelta.Appearance = appearance49;
            this.txtCashInDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtCashInDelta, "txtCashInDelta");
            this.txtCashInDelta.Name = "txtCashInDelta";
            // 
            // txtCashIn
            // 
            appearance50.BackColor = System.Drawing.Color.White;
            appearance50.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance50, "appearance50");
            this.txtCashIn.Appearance = appearance50;
            this.txtCashIn.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtCashIn, "txtCashIn");
            this.txtCashIn.Name = "txtCashIn";
            // 
            // txtCashInLast
            // 
            appearance51.BackColor = System.Drawing.Color.White;
            appearance51.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance51, "appearance51");
            this.txtCashInLast.Appearance = appearance51;
            this.txtCashInLast.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtCashInLast, "txtCashInLast");
            this.txtCashInLast.Name = "txtCashInLast";
            // 
            // lblCoinsIntoCashbox
            // 
            appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance52.BorderColor = System.Drawing.Color.Silver;
            appearance52.ForeColor = System.Drawing.Color.DarkGreen;
            resources.ApplyResources(appearance52, "appearance52");
            this.lblCoinsIntoCashbox.Appearance = appearance52;
            resources.ApplyResources(this.lblCoinsIntoCashbox, "lblCoinsIntoCashbox");
            this.lblCoinsIntoCashbox.Name = "lblCoinsIntoCashbox";
            // 
            // txtCoinsIntoCashboxDelta
            // 
            appearance53.AlphaLevel = ((short)(40));
            appearance53.BackColor = System.Drawing.Color.Lime;
            appearance53.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance53.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            appearance53.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance53, "appearance53");
            appearance53.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.txtCoinsIntoCashboxDelta.Appearance = appearance53;
            this.txtCoinsIntoCashboxDelta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtCoinsIntoCashboxDelta, "txtCoinsIntoCashboxDelta");
            this.txtCoinsIntoCashboxDelta.Name = "txtCoinsIntoCashboxDelta";
            // 
            // txtCoinsIntoCashbox
            // 
            appearance54.BackColor = System.Drawing.Color.White;
            appearance54.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance54.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance54, "appearance54");
            this.txtCoinsIntoCashbox.Appearance = appearance54;
            this.txtCoinsIntoCashbox.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.txtCoinsIntoCashbox, "txtCoinsIntoCashbox");
            this.txtCoinsIntoCashbox.Name = "txtCoinsIntoCashbox";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
