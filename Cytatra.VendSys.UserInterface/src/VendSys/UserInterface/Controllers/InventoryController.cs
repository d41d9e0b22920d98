/*
 * Routes requests to open inventory screens to the matching form. LoadNewPurchaseOrder hands a
 * planner model straight to the purchase controller. ShowWarehouseTransaction switches on the
 * transfer type and, for purchase-like and sale-like types, picks between a newer controller-based
 * form and the older WarehouseInvTransferForm. That choice comes from a cached setting, the
 * interface type, a permission or a yes/no prompt whose answer is passed back to the main form.
 * Stock counts pick their form from a cached setting, while refill and adjustment types always
 * open one fixed form each.
 */
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;

using SRes = Cytatra.VendSys.Resources.Strings;


namespace Cytatra.VendSys.UserInterface.Controllers
{
    /// <summary>
    /// A class for handling all inventory related user interface pages and actions
    /// </summary>
    public class InventoryController
    {
        /// <summary>
        /// Opens up a Purchase Order Form from a given Model.PurchasingPlannerModel
        /// </summary>
        /// <param name="mdiParent">Parent MDI container</param>
        /// <param name="model">A PurchasingPlannerModel to load from</param>
        public void LoadNewPurchaseOrder(Form mdiParent, PurchasingPlannerModel model)
        {
            // Delegates everything to PurchaseFormController; this method adds no checks of its
            // own.
            PurchaseFormController.LoadPurchaseFromPlanner(mdiParent, model);
        }

        /// <summary>
        /// Opens up a warehouse transaction form based on transfer type
        /// </summary>
        /// <param name="parentForm">The parent form to load into</param>
        /// <param name="transferType">TransferType enum</param>
        /// <param name="invTransferId">Inventory Transfer ID</param>
        /// <param name="transferTypeName">Transfer type name</param>
        public void ShowWarehouseTransaction(MainForm parentForm, TransferType transferType, int invTransferId, string transferTypeName)
        {
            // Any transfer type not listed in a case opens nothing, because the switch has no
            // default branch.
            switch (transferType)
            {
                case TransferType.AdjustIn:
                case TransferType.Return:
                case TransferType.Purchase:
                    // New style purchases
                    bool? usePurchase = DataCache.Get<bool?>(DataCache.CacheValue.UseNewStylePurchaseForm);

                    // The condensed interface or the permission forces the new form and overrides
                    // a cached false, so the user is never prompted in those cases.
                    if (Security.GetInterfaceType() == InterfaceStructureType.CondensedStructure ||
                        Security.HasPermission(Permission.CanUseNewPurchaseForm))
                    {
                        usePurchase = true;
                    }

                    // A null cached value means no choice is stored yet. The user's answer is used
                    // right away and handed to parentForm.EnableNewStylePurchaseForm.
                    if (usePurchase == null)
                    {
                        usePurchase = Utility.AskYesNo(parentForm, SRes.MainForm_UseNewStylePurchasingForm, transferTypeName);
                        parentForm.EnableNewStylePurchaseForm(usePurchase.Value);
                    }

                    // For example, a cached false with no override opens WarehouseInvTransferForm,
                    // while a cached true opens the purchase controller's form.
                    if (usePurchase.Value)
                    {
                        PurchaseFormController.LoadPurchase(parentForm, transferType, invTransferId);
                        return;
                    }
                    else // old purchase form
                    {
                        // The fourth argument is derived as invTransferId != 0. An id of 0 passes
                        // false, and any other id passes true.
                        var frmBase = new WarehouseInvTransferForm(transferType, invTransferId, transferTypeName, invTransferId != 0);
                        parentForm.ShowForm(frmBase);
                        return;
                    }
                case TransferType.AdjustOut:
                case TransferType.Promo:
                case TransferType.Sale:
                case TransferType.Write:
                    // New style sales
                    bool? useSales = DataCache.Get<bool?>(DataCache.CacheValue.UseNewStyleSalesForm);

                    // The same condensed-interface and CanUseNewPurchaseForm checks as the
                    // purchase branch also force the new sales form.
                    if (Security.GetInterfaceType() == InterfaceStructureType.CondensedStructure ||
                        Security.HasPermission(Permission.CanUseNewPurchaseForm))
                    {
                        useSales = true;
                    }

                    // Writes use the new sales form and cannot be changed.
                    if (transferType == TransferType.Write)
                    {
                        useSales = true;
                    }

                    // Write has already been set to true at this point, so only AdjustOut, Promo
                    // and Sale can reach the prompt.
                    if (useSales == null)
                    {
                        useSales = Utility.AskYesNo(parentForm, SRes.MainForm_UseNewStyleSalesForm, transferTypeName);
                        parentForm.EnableNewStyleSalesForm(useSales.Value);
                    }

                    if (useSales.Value)
                    {
                        SalesFormController.LoadSale(parentForm, transferType, invTransferId);
                        return;
                    }
                    else // old sales form
                    {
                        var frmBase = new WarehouseInvTransferForm(transferType, invTransferId, transferTypeName, invTransferId != 0);
                        parentForm.ShowForm(frmBase);
                        return;
                    }
                case TransferType.Stock:
                case TransferType.StockEod:
                    // Only an explicit true selects the new count form. Null and false both fall
                    // back to StockCountFormOld, and the user is never prompted.
                    if (DataCache.Get<bool?>(DataCache.CacheValue.UseNewWarehouseTrans) == true)
                    {
                        StockCountFormController.LoadStockCount(parentForm, transferType, invTransferId);
                    }
                    else
                    {
                        var stockCountForm = new StockCountFormOld(transferType, invTransferId, transferTypeName, invTransferId != 0);
                        parentForm.ShowForm(stockCountForm);
                    }
                    break;
                case TransferType.Refill:
                case TransferType.RefillCheck:
                case TransferType.RefillManual:
                case TransferType.UnloadFull:
                    // The third argument is always true for these refill and unload types. The
                    // fourth is again true only for a non-zero id.
                    var refillForm = new RouteInvTransferForm(transferType, invTransferId, true, invTransferId != 0, transferTypeName);
                    parentForm.ShowForm(refillForm);
                    break;
                case TransferType.BinClean:
                case TransferType.Spoilage:
                case TransferType.StockInvTruck:
                case TransferType.Damage:
                case TransferType.FactoryReject:
                case TransferType.Abort:
                    // These types consult no setting or permission and always open the adjustment
                    // controller's form.
                    InvAdjustmentFormController.LoadInvAdjustment(parentForm, transferType, invTransferId);
                    break;
            }
        }
    }
}
