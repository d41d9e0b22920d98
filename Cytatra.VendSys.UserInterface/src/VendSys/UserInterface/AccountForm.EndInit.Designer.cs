#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;

#endregion

// ReSharper disable ArrangeThisQualifier

namespace Cytatra.VendSys.UserInterface
    {
    #region AccountForm Class
    /// <summary>
    ///   Customer Details Screen.
    /// </summary>
    public partial class AccountForm : BaseDataForm
        {
        // ------------------------------------------------------------------------------------------
        #region Methods
        // ------------------------------------------------------------------------------------------
        /// <summary>
        ///   subroutine used to initialise child components
        /// </summary>
        private void InitializeComponentPart7()
            {
            this.rptContacts.PerformLayout();
            ((ISupportInitialize)this.chkContactCommissionPayee).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.pnlDeliveryAddress.ClientArea.ResumeLayout(false);
            this.pnlDeliveryAddress.ClientArea.PerformLayout();
            this.pnlDeliveryAddress.ResumeLayout(false);
            ((ISupportInitialize)this.cmbState).EndInit();
            ((ISupportInitialize)this.txtAddress1).EndInit();
            ((ISupportInitialize)this.txtZipCode).EndInit();
            ((ISupportInitialize)this.txtCity).EndInit();
            ((ISupportInitialize)this.txtAddress2).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlBillingAddress.ClientArea.ResumeLayout(false);
            this.pnlBillingAddress.ClientArea.PerformLayout();
            this.pnlBillingAddress.ResumeLayout(false);
            ((ISupportInitialize)this.txtBillingAddress1).EndInit();
            ((ISupportInitialize)this.txtBillingZipCode).EndInit();
            ((ISupportInitialize)this.cmbBillingState).EndInit();
            ((ISupportInitialize)this.txtBillingCity).EndInit();
            ((ISupportInitialize)this.txtBillingAddress2).EndInit();
            ((ISupportInitialize)this.chkSameAsDelivery).EndInit();
            this.generalTab.ResumeLayout(false);
            this.generalTab.PerformLayout();
            ((ISupportInitialize)this.grpTaxExemptions).EndInit();
            this.grpTaxExemptions.ResumeLayout(false);
            this.grpTaxExemptions.PerformLayout();
            ((ISupportInitialize)this.txtTaxExemptOcsId).EndInit();
            ((ISupportInitialize)this.txtTaxExemptMarketId).EndInit();
            ((ISupportInitialize)this.txtTaxExemptVendingId).EndInit();
            ((ISupportInitialize)this.chkTaxExemptOcs).EndInit();
            ((ISupportInitialize)this.chkTaxExemptMarket).EndInit();
            ((ISupportInitialize)this.chkTaxExemptVending).EndInit();
            ((ISupportInitialize)this.dtpEndDate).EndInit();
            ((ISupportInitialize)this.dtpHealthPermitExpirationDate).EndInit();
            ((ISupportInitialize)this.txtHealthPermitNumber).EndInit();
            ((ISupportInitialize)this.chkRequiresHealthPermit).EndInit();
            ((ISupportInitialize)this.cmbDefaultInvTransferCategory).EndInit();
            ((ISupportInitialize)this.cmbTaxCodeId2).EndInit();
            ((ISupportInitialize)this.chkEmailServiceCallsToSalesRep).EndInit();
            ((ISupportInitialize)this.chkOnlyFitPickSelectProductsAllowed).EndInit();
            ((ISupportInitialize)this.cmbUsdaComplianceLevelId).EndInit();
            ((ISupportInitialize)this.cmbDefaultTechnician).EndInit();
            ((ISupportInitialize)this.curRefundBank).EndInit();
            ((ISupportInitialize)this.curCreditLimit).EndInit();
            ((ISupportInitialize)this.numEmployees).EndInit();
            ((ISupportInitialize)this.cmbManagerSalesRep).EndInit();
            ((ISupportInitialize)this.cmbSalesRep).EndInit();
            ((ISupportInitialize)this.cmbAccountSource).EndInit();
            ((ISupportInitialize)this.dtpStartDate).EndInit();
            ((ISupportInitialize)this.tabAddresses).EndInit();
            this.tabAddresses.ResumeLayout(false);
            ((ISupportInitialize)this.grpCommission).EndInit();
            this.grpCommission.ResumeLayout(false);
            this.grpCommission.PerformLayout();
            ((ISupportInitialize)this.chkHasContract).EndInit();
            ((ISupportInitialize)this.cmbAutoRenew).EndInit();
            ((ISupportInitialize)this.dtpContractStart).EndInit();
            ((ISupportInitialize)this.dtpContractEnd).EndInit();
            ((ISupportInitialize)this.cmbParentAccount).EndInit();
            ((ISupportInitialize)this.trackZoom).EndInit();
            ((ISupportInitialize)this.txtManagementAccountRef).EndInit();
            ((ISupportInitialize)this.cmbManagementAccount).EndInit();
            ((ISupportInitialize)this.cmbPropertyTaxCode).EndInit();
            ((ISupportInitialize)this.cmbTaxCode).EndInit();
            ((ISupportInitialize)this.cmbCategory).EndInit();
            ((ISupportInitialize)this.cmbRegion).EndInit();
            this.tabPageOCS.ResumeLayout(false);
            this.tabPageOCS.PerformLayout();
            ((ISupportInitialize)this.chkOnlyDeliverIfOpenOrderInvoice).EndInit();
            ((ISupportInitialize)this.chkAllowOffScheduleDelivery).EndInit();
            ((ISupportInitialize)this.chkHideOCSPricesInHandheld).EndInit();
            ((ISupportInitialize)this.chkHideWarehouseProductsInHandheld).EndInit();
            ((ISupportInitialize)this.chkHideWarehouseProductsOnWebsite).EndInit();
            ((ISupportInitialize)this.cmbPackoutLineCode).EndInit();
            ((ISupportInitialize)this.txtServiceNotes).EndInit();
            ((ISupportInitialize)this.txtOCSDeliveryNoteEmailRecipients).EndInit();
            ((ISupportInitialize)this.chkOrderFoodByMachine).EndInit();
            ((ISupportInitialize)this.chkExcludeFromBulkPriceUpdate).EndInit();
            ((ISupportInitialize)this.ultraGroupBox2).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)this.chkEmailDeliveryNotePc).EndInit();
            ((ISupportInitialize)this.chkPrintDeliveryNotePc).EndInit();
            ((ISupportInitialize)this.chkEmailDeliveryNoteHandheld).EndInit();
            ((ISupportInitialize)this.chkPrintDeliveryNoteHandheld).EndInit();
            ((ISupportInitialize)this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.chkPrintInvoiceHandheld).EndInit();
            ((ISupportInitialize)this.chkPrintInvoicePc).EndInit();
            ((ISupportInitialize)this.chkEmailInvoicePc).EndInit();
            ((ISupportInitialize)this.chkEmailInvoiceHandheld).EndInit();
            ((ISupportInitialize)this.chkIsPantryAccount).EndInit();
            ((ISupportInitialize)this.chkHideOCSPricesOnWebsite).EndInit();
            ((ISupportInitialize)this.cmbMenu).EndInit();
            ((ISupportInitialize)this.chkOneChargePerAccountVisit).EndInit();
            ((ISupportInitialize)this.chkPONumberRequired).EndInit();
            ((ISupportInitialize)this.grpMasterInvoices).EndInit();
            this.grpMasterInvoices.ResumeLayout(false);
            this.grpMasterInvoices.PerformLayout();
            ((ISupportInitialize)this.cmbMasterInvoiceTerm).EndInit();
            ((ISupportInitialize)this.cmbMasterInvoiceFormat).EndInit();
            ((ISupportInitialize)this.chkUsesMasterInvoice).EndInit();
            ((ISupportInitialize)this.chkGroupInvoicesByBillingAccount).EndInit();
            ((ISupportInitialize)this.tabLocationProducts).EndInit();
            this.tabLocationProducts.ResumeLayout(false);
            this.ultraTabSharedControlsPage3.ResumeLayout(false);
            ((ISupportInitialize)this.gridProducts).EndInit();
            ((ISupportInitialize)this.numCallScheduleDays).EndInit();
            ((ISupportInitialize)this.txtPONumber).EndInit();
            ((ISupportInitialize)this.chkNoDeliveryChargeForMinimumOrder).EndInit();
            ((ISupportInitialize)this.numMinimumOrderValue).EndInit();
            ((ISupportInitialize)this.numDeliveryCharge).EndInit();
            ((ISupportInitialize)this.numOCSDiscountPercent).EndInit();
            ((ISupportInitialize)this.cmbPaymentTerms).EndInit();
            ((ISupportInitialize)this.cmbPaymentMethod).EndInit();
            ((ISupportInitialize)this.dtpBillingStartDate).EndInit();
            ((ISupportInitialize)this.cmbBackorderOption).EndInit();
            ((ISupportInitialize)this.dtpOCSScheduleEffective).EndInit();
            ((ISupportInitialize)this.txtOCSInvoiceEmailRecipients).EndInit();
            ((ISupportInitialize)this.cmbPricingGroup).EndInit();
            ((ISupportInitialize)this.cmbRoute).EndInit();
            this.tabPageDeliveryInstructions.ResumeLayout(false);
            ((ISupportInitialize)this.grpNewInstructions).EndInit();
            this.grpNewInstructions.ResumeLayout(false);
            this.grpNewInstructions.PerformLayout();
            ((ISupportInitialize)this.cmbLocation).EndInit();
            ((ISupportInitialize)this.dtpNewDeliveryExpiryDate).EndInit();
            ((ISupportInitialize)this.txtNewDeliveryInstructions).EndInit();
            ((ISupportInitialize)this.cmbDeliveryType).EndInit();
            ((ISupportInitialize)this.gridDeliveryInstructions).EndInit();
            this.tabClosedDays.ResumeLayout(false);
            ((ISupportInitialize)this.gridClosedPeriods).EndInit();
            ((ISupportInitialize)this.gridHolidays).EndInit();
            ((ISupportInitialize)this.chkWednesday).EndInit();
            ((ISupportInitialize)this.chkThursday).EndInit();
            ((ISupportInitialize)this.chkSaturday).EndInit();
            ((ISupportInitialize)this.chkSunday).EndInit();
            ((ISupportInitialize)this.chkTuesday).EndInit();
            ((ISupportInitialize)this.chkMonday).EndInit();
            ((ISupportInitialize)this.chkFriday).EndInit();
            this.tabLinkedAccounts.ResumeLayout(false);
            ((ISupportInitialize)this.gridLinkedAccounts).EndInit();
            this.tabVendPrices.ResumeLayout(false);
            ((ISupportInitialize)this.gridPrices).EndInit();
            this.tabServiceCalls.ResumeLayout(false);
            ((ISupportInitialize)this.gridServiceCalls).EndInit();
            this.tabCalendar.ResumeLayout(false);
            this.calendarPanel.ResumeLayout(false);
            ((ISupportInitialize)this.gridServiceCalendar).EndInit();
            ((ISupportInitialize)this.mvServiceCalendar).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((ISupportInitialize)this.gridAssets).EndInit();
            this.tabDocuments.ResumeLayout(false);
            ((ISupportInitialize)this.documentsGrid).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((ISupportInitialize)this.gridInstalls).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((ISupportInitialize)this.gridCommissions).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((ISupportInitialize)this.gridAssetTasks).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            ((ISupportInitialize)this.gridInvGLCodes).EndInit();
            ((ISupportInitialize)this.chkAutoGenerate).EndInit();
            ((ISupportInitialize)this.chkActive).EndInit();
            ((ISupportInitialize)this.txtFindAccount).EndInit();
            ((ISupportInitialize)this.tab).EndInit();
            this.tab.ResumeLayout(false);
            ((ISupportInitialize)this.txtAccountNumber).EndInit();
            ((ISupportInitialize)this.txtAccountName).EndInit();
            ((ISupportInitialize)this.chkHasCustomer).EndInit();
            ((ISupportInitialize)this.txtExportCustomerID).EndInit();
            ((ISupportInitialize)this.txtExportVendorID).EndInit();
            ((ISupportInitialize)this.chkIsParentAccount).EndInit();
            ((ISupportInitialize)this.chkIsNationalAccount).EndInit();
            ((ISupportInitialize)this.txtAtRiskReason).EndInit();
            ((ISupportInitialize)this.pbAtRiskReason).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            }
        #endregion
        }
    #endregion
    }
