/*
 * Shows a confirmation settings dialog for the current transfer and, on OK, confirms it through
 * InventoryConfirmController using the dialog's email, master-invoice, export and integrator
 * choices. Integration results go to one MDI results window, which is created only when results
 * exist and the window is missing or closed. The transfer is reloaded after a successful
 * confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.Model.Promotions;
using System.Windows.Forms;
using Cytatra.VendSys.Resources;
using Infragistics.Win.UltraWinDataSource;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.UserInterface.Controllers
{
    public partial class SalesFormController
    {
        #region Private Members

        #endregion

        #region Private Methods

        private void ConfirmTransaction()
        {
            using (ConfirmTransactionSettingsDialog confirmTransaction = new ConfirmTransactionSettingsDialog(model.TransferType == TransferType.AccountTransfer, model.Id, model.TransferType) { StartPosition = FormStartPosition.CenterParent })
            {
            if (confirmTransaction.ShowDialog() == DialogResult.OK)
            {
                InventoryConfirmController confirmController = new InventoryConfirmController();
                // For account transfers the transfer Id is also passed as the account id, and
                // other transfer types pass null.
                InventoryConfirmController.ConfirmTransactionsResponse response = confirmController.ConfirmTransfer(model.Id, model.TransferType, model.TransferType == TransferType.AccountTransfer ? model.Id : (int?)null, confirmTransaction.Email, confirmTransaction.UsesMasterInvoice, confirmTransaction.Export, confirmTransaction.Integrator);

                if (response.IntegrationResults.Count() > 0)
                {
                    // Reusing an open results window lets results from repeated confirmations
                    // collect in one place.
                    if (exportResultsForm == null || exportResultsForm.IsDisposed)
                    {
                        exportResultsForm = new IntegrationResultsForm();
                        exportResultsForm.MdiParent = view.MdiParent;
                        exportResultsForm.Show();
                    }
                }

                // With no results this loop does nothing, so a null exportResultsForm is never
                // touched.
                foreach (var integrationResult in response.IntegrationResults)
                {                        
                    exportResultsForm.AddResult(integrationResult);
                }

                // Reloading only on success keeps the form's data as it was when confirmation
                // fails.
                if (response.Success)
                    LoadTransfer();
            }
            }
        }

        #endregion

        #region PromoLineItem class

        /// <summary>
        /// A settable data holder handed to promotion logic through IPromotionLineItem; NewPrice
        /// stays null until a price is assigned.
        /// </summary>
        private class PromoLineItem : IPromotionLineItem
        {
            public int ProductId { get; set; }
            public int Qty { get; set; }
            public decimal OriginalPrice { get; set; }
            public decimal? NewPrice { get; set; }
            public int CategoryId { get; set; }
            public int ProductGroupId { get; set; }
            public int? BrandId { get; set; }
            public List<int> ProductFamilyIds { get; set; }
            public bool PromotionApplied { get; set; }
            public bool CanBeCombinedWithOtherPromotions { get; set; }
            public int PromotionId { get; set; }
        }

        #endregion
    }
}
