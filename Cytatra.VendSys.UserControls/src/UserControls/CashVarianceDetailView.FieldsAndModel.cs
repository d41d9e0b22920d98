/*
 * Holds the state of CashVarianceDetailView, a Windows Forms user control: one
 * CashVarianceDetailModel reference, plus a long list of Infragistics label and group box fields,
 * LinkLabel, PictureBox and ValidationMessage fields. Both constructors run InitializeComponent
 * first. The one taking a model then assigns it through the Model property. The Model setter is
 * where this file changes the model, and it calls DataBind only when the new value differs from
 * the stored one. So for the model constructor the order is initialise, then assign, then bind.
 */
using Infragistics.Win;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls
{
    public partial class CashVarianceDetailView : UserControl
    {
        #region Fields

        /// <summary>
        /// Backing store for Model, null until a value is assigned. Because it starts as null, the
        /// parameterless constructor leaves the view with no model and makes no DataBind call.
        /// Assign it through the Model property rather than writing this field directly: a direct
        /// write skips the change check and the DataBind call that the setter performs.
        /// </summary>
        private CashVarianceDetailModel model;

        /// <summary>
        /// Typed as System.ComponentModel.IContainer, the interface for an object that holds a set
        /// of IComponent instances.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The label fields follow a naming scheme that runs through the whole list. A txt prefix
        /// marks a value label and lbl marks a caption. The plain stem sits next to Last and Delta
        /// forms, as with txtCashIn, txtCashInLast and txtCashInDelta. Keeping new rows in the same
        /// scheme makes it easy to find every field that belongs to one row.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel txtAssetNumber;
        private Infragistics.Win.Misc.UltraLabel lblRestockId;
        private Infragistics.Win.Misc.UltraLabel lblRestockIdLast;
        private Infragistics.Win.Misc.UltraLabel txtAccountName;
        /// <summary>
        /// This field and lnkRestockIdLast are the only System.Windows.Forms.LinkLabel fields in
        /// the list; every other text field is an Infragistics UltraLabel.
        /// </summary>
        private System.Windows.Forms.LinkLabel lnkRestockId;
        private System.Windows.Forms.LinkLabel lnkRestockIdLast;
        private Infragistics.Win.Misc.UltraLabel lblAssetNumber;
        private Infragistics.Win.Misc.UltraLabel lblAccount;
        private Infragistics.Win.Misc.UltraLabel txtRoute;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Infragistics.Win.Misc.UltraLabel txtLocation;
        private Infragistics.Win.Misc.UltraLabel lblLocation;
        private Infragistics.Win.Misc.UltraLabel lblCashVarianceType;
        private Infragistics.Win.Misc.UltraLabel lblDateServiced;
        private Infragistics.Win.Misc.UltraLabel lblDateServicedLast;
        private Infragistics.Win.Misc.UltraLabel txtCashVarianceType;
        /// <summary>
        /// ValidationMessage is the one control type here written without a namespace qualifier.
        /// Twelve fields of this type are declared, each placed beside a value row, as
        /// cashVarianceTypeMessage follows txtCashVarianceType here.
        /// </summary>
        private ValidationMessage cashVarianceTypeMessage;
        private Infragistics.Win.Misc.UltraLabel lblPlanogramType;
        private Infragistics.Win.Misc.UltraLabel lblCurrent;
        private Infragistics.Win.Misc.UltraLabel lblLast;
        private Infragistics.Win.Misc.UltraLabel txtPlanogramType;
        private Infragistics.Win.Misc.UltraLabel txtPlanogramTypeLast;
        private ValidationMessage planogramTypeMessage;
        private Infragistics.Win.Misc.UltraLabel lblDexId;
        private Infragistics.Win.Misc.UltraLabel txtDexId;
        private Infragistics.Win.Misc.UltraLabel txtDexIdLast;
        private ValidationMessage dexIdMessage;
        private Infragistics.Win.Misc.UltraLabel lblDexModel;
        private Infragistics.Win.Misc.UltraLabel txtDexModel;
        private Infragistics.Win.Misc.UltraLabel lblDexReads;
        private Infragistics.Win.Misc.UltraLabel txtDexReads;
        private Infragistics.Win.Misc.UltraLabel txtDexReadsLast;
        private Infragistics.Win.Misc.UltraLabel lblCurrent2;
        private Infragistics.Win.Misc.UltraLabel lblLast2;
        private ValidationMessage dexReadsMessage;
        private Infragistics.Win.Misc.UltraLabel lblDoorOpens;
        private Infragistics.Win.Misc.UltraLabel txtDoorOpens;
        private Infragistics.Win.Misc.UltraLabel txtDoorOpensLast;
        private ValidationMessage doorOpensMessage;
        /// <summary>
        /// Field declaration order has no effect on how the controls are shown. Fields of one row
        /// can sit apart in the list, as this txtDexReadsDelta does from txtDexReads and
        /// txtDexReadsLast, so find a row's fields by stem rather than by position.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel txtDexReadsDelta;
        private Infragistics.Win.Misc.UltraLabel lblDifference;
        private Infragistics.Win.Misc.UltraLabel lblMinus;
        private Infragistics.Win.Misc.UltraLabel lblMinus2;
        private Infragistics.Win.Misc.UltraLabel lblEquals;
        private Infragistics.Win.Misc.UltraLabel lblEquals2;
        private Infragistics.Win.Misc.UltraLabel txtDoorOpensDelta;
        private Infragistics.Win.Misc.UltraLabel lblCashMeter;
        private Infragistics.Win.Misc.UltraLabel lblEquals3;
        private Infragistics.Win.Misc.UltraLabel lblMinus3;
        private Infragistics.Win.Misc.UltraLabel txtSalesMeterDelta;
        private Infragistics.Win.Misc.UltraLabel txtSalesMeter;
        private Infragistics.Win.Misc.UltraLabel txtSalesMeterLast;
        private ValidationMessage salesMeterMessage;
        /// <summary>
        /// Fields named ultraLabel with a number carry no stem, so their names give no link to any
        /// value row.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblCashIn;
        private Infragistics.Win.Misc.UltraLabel txtCashInDelta;
        private Infragistics.Win.Misc.UltraLabel txtCashIn;
        private Infragistics.Win.Misc.UltraLabel txtCashInLast;
        private Infragistics.Win.Misc.UltraLabel lblCoinsIntoCashbox;
        private Infragistics.Win.Misc.UltraLabel txtCoinsIntoCashboxDelta;
        private Infragistics.Win.Misc.UltraLabel txtCoinsIntoCashbox;
        private Infragistics.Win.Misc.UltraLabel txtCoinsIntoCashboxLast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel lblCoinsToTubes;
        private Infragistics.Win.Misc.UltraLabel txtCoinsToTubesDelta;
        private Infragistics.Win.Misc.UltraLabel txtCoinsToTubes;
        private Infragistics.Win.Misc.UltraLabel txtCoinsToTubesLast;
        private Infragistics.Win.Misc.UltraLabel lblChangerTubeValue;
        private Infragistics.Win.Misc.UltraLabel txtChangerTubeValue;
        private Infragistics.Win.Misc.UltraLabel lblCoinsToChanger;
        private Infragistics.Win.Misc.UltraLabel txtCoinsToChanger;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel lblChangeDispensed;
        private Infragistics.Win.Misc.UltraLabel txtChangeDispensedDelta;
        private Infragistics.Win.Misc.UltraLabel txtChangeDispensed;
        private Infragistics.Win.Misc.UltraLabel txtChangeDispensedLast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel lblChangeManuallyDispensed;
        private Infragistics.Win.Misc.UltraLabel txtChangeManuallyDispensedDelta;
        private Infragistics.Win.Misc.UltraLabel txtChangeManuallyDispensed;
        private Infragistics.Win.Misc.UltraLabel txtChangeManuallyDispensedLast;
        private Infragistics.Win.Misc.UltraLabel lblCountedCoins;
        private Infragistics.Win.Misc.UltraLabel txtCountedCoins;
        private Infragistics.Win.Misc.UltraLabel txtCoinVariance;
        private ValidationMessage coinVarianceMessage;
        /// <summary>
        /// A numeric suffix after a stem, as in txtCoinsIntoCashboxDelta2 beside
        /// txtCoinsIntoCashboxDelta, marks a separate field and so a separate control instance.
        /// Each copy must be given its text on its own, because setting one field never changes
        /// another.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel txtCoinsIntoCashboxDelta2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel lblBillsIn;
        private Infragistics.Win.Misc.UltraLabel txtBillsInDelta;
        private Infragistics.Win.Misc.UltraLabel txtBillsIn;
        private Infragistics.Win.Misc.UltraLabel txtBillsInLast;
        private ValidationMessage billsInMessage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel lblBillsDispensed;
        private Infragistics.Win.Misc.UltraLabel txtBillsDispensedDelta;
        private Infragistics.Win.Misc.UltraLabel txtBillsDispensed;
        private Infragistics.Win.Misc.UltraLabel txtBillsDispensedLast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel lblBillsManuallyDispensed;
        private Infragistics.Win.Misc.UltraLabel txtBillsManuallyDispensedDelta;
        private Infragistics.Win.Misc.UltraLabel txtBillsManuallyDispensed;
        private Infragistics.Win.Misc.UltraLabel txtBillsManuallyDispensedLast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel lblBillsToRecycler;
        private Infragistics.Win.Misc.UltraLabel txtBillsToRecyclerDelta;
        private Infragistics.Win.Misc.UltraLabel txtBillsToRecycler;
        private Infragistics.Win.Misc.UltraLabel txtBillsToRecyclerLast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel lblRecyclerToStacker;
        private Infragistics.Win.Misc.UltraLabel txtRecyclerToStackerDelta;
        private Infragistics.Win.Misc.UltraLabel txtRecyclerToStacker;
        private Infragistics.Win.Misc.UltraLabel txtRecyclerToStackerLast;
        private Infragistics.Win.Misc.UltraLabel lblRecyclerValue;
        private Infragistics.Win.Misc.UltraLabel txtRecyclerValue;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel txtCountedBills;
        private Infragistics.Win.Misc.UltraLabel txtBillsVariance;
        private ValidationMessage billsVarianceMessage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraLabel lblCardMeter;
        private Infragistics.Win.Misc.UltraLabel txtCashlessMeterDelta;
        private Infragistics.Win.Misc.UltraLabel txtCashlessMeter;
        private Infragistics.Win.Misc.UltraLabel txtCashlessMeterLast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraLabel lblFreeVends;
        private Infragistics.Win.Misc.UltraLabel txtFreeVendMeterDelta;
        private Infragistics.Win.Misc.UltraLabel txtFreeVendMeter;
        private Infragistics.Win.Misc.UltraLabel txtFreeVendMeterLast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private Infragistics.Win.Misc.UltraLabel lblTestVends;
        private Infragistics.Win.Misc.UltraLabel txtTestVendMeterDelta;
        private Infragistics.Win.Misc.UltraLabel txtTestVendMeter;
        private Infragistics.Win.Misc.UltraLabel txtTestVendMeterLast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel42;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel ultraLabel44;
        private ValidationMessage cashlessMeterMessage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.Misc.UltraLabel lblVendTokens;
        private Infragistics.Win.Misc.UltraLabel txtVendTokenMeterDelta;
        private Infragistics.Win.Misc.UltraLabel txtVendTokenMeter;
        private Infragistics.Win.Misc.UltraLabel txtVendTokenMeterLast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel46;
        private Infragistics.Win.Misc.UltraLabel ultraLabel47;
        private Infragistics.Win.Misc.UltraLabel lblValueTokens;
        private Infragistics.Win.Misc.UltraLabel txtValueTokenMeterDelta;
        private Infragistics.Win.Misc.UltraLabel txtValueTokenMeter;
        private Infragistics.Win.Misc.UltraLabel txtValueTokenMeterLast;
        private Infragistics.Win.Misc.UltraLabel lblCoinRefunds;
        private Infragistics.Win.Misc.UltraLabel txtCoinRefunds;
        private Infragistics.Win.Misc.UltraLabel ultraLabel50;
        private Infragistics.Win.Misc.UltraLabel ultraLabel51;
        private Infragistics.Win.Misc.UltraLabel txtCoinTestVends;
        private Infragistics.Win.Misc.UltraLabel ultraLabel45;
        private Infragistics.Win.Misc.UltraLabel ultraLabel48;
        private Infragistics.Win.Misc.UltraLabel txtCoinCommission;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel55;
        private Infragistics.Win.Misc.UltraLabel ultraLabel54;
        private Infragistics.Win.Misc.UltraLabel ultraLabel53;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        private Infragistics.Win.Misc.UltraLabel ultraLabel52;
        private Infragistics.Win.Misc.UltraLabel txtTokenValue;
        /// <summary>
        /// One of four PictureBox fields in the list, with pictureBox2, pictureBox3 and
        /// pictureBox4; they are the only image controls declared.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        /// <summary>
        /// grpCoinChanger, grpCoins, grpBills and grpRecyclerVariance are the four UltraGroupBox
        /// fields. An Infragistics group box is a container that can hold child controls, unlike
        /// the label fields around it.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpCoinChanger;
        private Infragistics.Win.Misc.UltraLabel ultraLabel61;
        private Infragistics.Win.Misc.UltraLabel txtChangerTubeValueLast;
        private Infragistics.Win.Misc.UltraLabel ultraLabel59;
        private Infragistics.Win.Misc.UltraLabel ultraLabel56;
        private Infragistics.Win.Misc.UltraLabel ultraLabel63;
        private Infragistics.Win.Misc.UltraLabel txtChangerTubeValueDelta;
        private Infragistics.Win.Misc.UltraLabel lblDriverHandheldEntry;
        private Infragistics.Win.Misc.UltraGroupBox grpCoins;
        private Infragistics.Win.Misc.UltraLabel ultraLabel58;
        private Infragistics.Win.Misc.UltraLabel txtChangerTubeValueDelta2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel60;
        private Infragistics.Win.Misc.UltraLabel ultraLabel62;
        private Infragistics.Win.Misc.UltraLabel txtCoinChangerVariance;
        private Infragistics.Win.Misc.UltraLabel txtCoinsToChanger2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel70;
        private Infragistics.Win.Misc.UltraLabel txtBillsToChangeFund2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel72;
        private Infragistics.Win.Misc.UltraLabel ultraLabel74;
        private Infragistics.Win.Misc.UltraLabel ultraLabel75;
        private Infragistics.Win.Misc.UltraLabel ultraLabel76;
        private Infragistics.Win.Misc.UltraLabel ultraLabel78;
        private Infragistics.Win.Misc.UltraLabel ultraLabel79;
        private Infragistics.Win.Misc.UltraLabel ultraLabel80;
        private Infragistics.Win.Misc.UltraLabel ultraLabel81;
        private Infragistics.Win.Misc.UltraLabel ultraLabel83;
        private Infragistics.Win.Misc.UltraLabel ultraLabel84;
        private Infragistics.Win.Misc.UltraLabel txtCoinsToTubesDelta2;
        private Infragistics.Win.Misc.UltraLabel txtChangeManuallyDispensedDelta2;
        private Infragistics.Win.Misc.UltraLabel txtChangeDispensedDelta2;
        private ValidationMessage changerVarianceMessage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel71;
        private Infragistics.Win.Misc.UltraLabel ultraLabel69;
        private Infragistics.Win.Misc.UltraLabel ultraLabel68;
        private Infragistics.Win.Misc.UltraLabel ultraLabel73;
        private Infragistics.Win.Misc.UltraGroupBox grpBills;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel ultraLabel64;
        private Infragistics.Win.Misc.UltraLabel ultraLabel82;
        private Infragistics.Win.Misc.UltraLabel txtRecyclerValueDelta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel66;
        private Infragistics.Win.Misc.UltraLabel txtRecyclerValueLast;
        private Infragistics.Win.Misc.UltraGroupBox grpRecyclerVariance;
        private Infragistics.Win.Misc.UltraLabel txtRecyclerToStacker2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel67;
        private Infragistics.Win.Misc.UltraLabel txtRecyclerToStackerDelta2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel86;
        private Infragistics.Win.Misc.UltraLabel ultraLabel87;
        private Infragistics.Win.Misc.UltraLabel txtRecyclerToStackerLast2;
        private Infragistics.Win.Misc.UltraLabel txtBillsFilled;
        private Infragistics.Win.Misc.UltraLabel ultraLabel90;
        private Infragistics.Win.Misc.UltraLabel txtBillsFilledDelta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel92;
        private Infragistics.Win.Misc.UltraLabel ultraLabel93;
        private Infragistics.Win.Misc.UltraLabel txtBillsFilledLast;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private Infragistics.Win.Misc.UltraLabel txtBillsFilled2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel91;
        private Infragistics.Win.Misc.UltraLabel txtBillsFilledDelta2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel88;
        private Infragistics.Win.Misc.UltraLabel ultraLabel85;
        private Infragistics.Win.Misc.UltraLabel txtBillsFilledLast2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel65;
        private Infragistics.Win.Misc.UltraLabel txtBillsToChangeFund;
        private Infragistics.Win.Misc.UltraLabel ultraLabel89;
        private Infragistics.Win.Misc.UltraLabel ultraLabel95;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel txtBillRefunds;
        private Infragistics.Win.Misc.UltraLabel ultraLabel102;
        private Infragistics.Win.Misc.UltraLabel ultraLabel101;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel txtBillTestVends;
        private Infragistics.Win.Misc.UltraLabel ultraLabel96;
        private Infragistics.Win.Misc.UltraLabel ultraLabel99;
        private Infragistics.Win.Misc.UltraLabel ultraLabel98;
        private Infragistics.Win.Misc.UltraLabel txtBillCommission;
        private Infragistics.Win.Misc.UltraLabel ultraLabel94;
        private Infragistics.Win.Misc.UltraLabel ultraLabel103;
        private Infragistics.Win.Misc.UltraLabel ultraLabel100;
        private Infragistics.Win.Misc.UltraLabel txtBillsIntoRecycler;
        private Infragistics.Win.Misc.UltraLabel ultraLabel105;
        private Infragistics.Win.Misc.UltraLabel ultraLabel106;
        private Infragistics.Win.Misc.UltraLabel txtBillsInDelta2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel109;
        private Infragistics.Win.Misc.UltraLabel ultraLabel108;
        private Infragistics.Win.Misc.UltraLabel txtRecyclerToStackerDelta3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel111;
        private Infragistics.Win.Misc.UltraLabel ultraLabel110;
        private Infragistics.Win.Misc.UltraLabel txtBillsDispensedDelta2;
        private Infragistics.Win.Misc.UltraLabel lblRestocksIncluded;
        private Infragistics.Win.Misc.UltraLabel ultraLabel107;
        private Infragistics.Win.Misc.UltraLabel ultraLabel112;
        private Infragistics.Win.Misc.UltraLabel ultraLabel113;
        private Infragistics.Win.Misc.UltraLabel ultraLabel114;
        private ValidationMessage recyclerVarianceMessage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel117;
        private Infragistics.Win.Misc.UltraLabel txtBillRecyclerVariance;
        private Infragistics.Win.Misc.UltraLabel ultraLabel115;
        private Infragistics.Win.Misc.UltraLabel ultraLabel122;
        private Infragistics.Win.Misc.UltraLabel txtBillsDispensedDelta3;
        private Infragistics.Win.Misc.UltraLabel txtBillsDispensedLast2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel118;
        private Infragistics.Win.Misc.UltraLabel ultraLabel120;
        private Infragistics.Win.Misc.UltraLabel txtBillsDispensed2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel116;
        private Infragistics.Win.Misc.UltraLabel ultraLabel130;
        private Infragistics.Win.Misc.UltraLabel ultraLabel131;
        private Infragistics.Win.Misc.UltraLabel ultraLabel135;
        private Infragistics.Win.Misc.UltraLabel txtRecyclerValue2;
        private Infragistics.Win.Misc.UltraLabel txtBillsDispensedDelta4;
        private Infragistics.Win.Misc.UltraLabel txtBillsManuallyDispensedDelta2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel119;
        private Infragistics.Win.Misc.UltraLabel ultraLabel125;
        private Infragistics.Win.Misc.UltraLabel ultraLabel123;
        private Infragistics.Win.Misc.UltraLabel ultraLabel121;
        private Infragistics.Win.Misc.UltraLabel txtRecyclerToStackerDelta4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel126;
        private Infragistics.Win.Misc.UltraLabel ultraLabel124;
        private Infragistics.Win.Misc.UltraLabel ultraLabel132;
        private Infragistics.Win.Misc.UltraLabel ultraLabel129;
        private Infragistics.Win.Misc.UltraLabel txtBillsIntoRecycler2;
        private Infragistics.Win.Misc.UltraLabel txtBillsToRecyclerDelta2;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Public parameterless constructor, which the Windows Forms designer needs in order to
        /// create a UserControl. It leaves model null and never calls DataBind, so the view has no
        /// model until Model is set.
        /// </summary>
        public CashVarianceDetailView()
        {
            // Runs before any Model assignment. The model constructor chains here through this(),
            // so InitializeComponent has finished by the time the setter can call DataBind.
            InitializeComponent();
        }

        /// <summary>
        /// Passing null is accepted. The field is already null, so the setter sees no change and
        /// skips DataBind, leaving the same state as the parameterless constructor. A non-null
        /// argument leads to one DataBind call during construction.
        /// </summary>
        public CashVarianceDetailView(CashVarianceDetailModel model) : this()
        {
            // Assigns through the property rather than the field so that the change check and the
            // DataBind call run for the supplied model.
            this.Model = model;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the view's data model.
        /// </summary>
        public CashVarianceDetailModel Model
        {
            // Returns the stored value as is; reading the property never triggers DataBind.
            get { return model; }
            set
            {
                // The != test stops a rebind when the current value is assigned again. For
                // example, setting Model to m and then to m again calls DataBind once, not twice.
                // Whether two distinct instances count as different depends on how != behaves for
                // CashVarianceDetailModel.
                if (model != value)
                {
                    // The field is updated before DataBind runs, so any read of model or Model
                    // inside DataBind already sees the new value rather than the old one.
                    model = value;
                    // Called on every real change, including a change to null. Setting Model from
                    // m back to null still calls DataBind, while the first null assignment to a
                    // new view does not.
                    DataBind();
                }
            }
        }

        #endregion Properties
    }
}
