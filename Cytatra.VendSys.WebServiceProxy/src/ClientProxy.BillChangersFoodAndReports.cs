/*
 * Forwards client requests for bill changers, purchasing planning, product center, restocks,
 * labor, commissary food, inventory, billing and many reports to the remote VendSys service. Each
 * method opens a client from GetVendSysServiceClient inside a using block, so the client is
 * disposed when the method exits, even on an exception. Every service call passes this.Credential
 * first, followed by the caller's arguments. Three lookups (GetBillChangerSets, GetCoins and
 * GetBackorderOptions) check the shared QueryCache before calling out and store what the service
 * returns; SaveBillChangerSet clears the bill changer set entry. GetPurchasingPlanner is the one
 * method that turns a DataSet into typed models; most others hand the service result straight
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.Model.OCS;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Trips;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {        
        #region Bill Changers

        /// <summary>
        /// Serves bill changer sets from QueryCache when an entry exists. Otherwise it fetches
        /// them, wraps the service result in a BindingList so bound UI controls get list change
        /// notifications, stores that list and returns the same object it stored.
        /// </summary>
        public BindingList<BillChangerSetModel> GetBillChangerSets(bool includeInactive)
        {
            var cacheKey = "BillChangerSet";
            // The flag goes with the key into Contains, Get and Store, so the cache is given what
            // it needs to keep the includeInactive true and false results apart.
            var cacheParams = new object[] { includeInactive };

            // On a hit the method returns without opening any service client.
            if (QueryCache.Contains(cacheKey, cacheParams))
                return QueryCache.Get<BindingList<BillChangerSetModel>>(cacheKey, cacheParams);

            using (var client = this.GetVendSysServiceClient())
            {
                var sets = new BindingList<BillChangerSetModel>(client.Proxy.GetBillChangerSets(this.Credential, includeInactive));
                // This entry is cleared by SaveBillChangerSet, which invalidates the
                // "BillChangerSet" key so the next read goes back to the service.
                QueryCache.Store(cacheKey, cacheParams, sets);
                return sets;
            }
        }

        /// <summary>
        /// Saves one bill changer set and returns the int the service gives back. The coins go as
        /// an XML string that is passed through unparsed, so its shape is set entirely by the
        /// service.
        /// </summary>
        public int SaveBillChangerSet(int id, string description, bool active, string coinsXml)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                // Clears cached sets by key name alone, without parameters. It runs before the
                // save call, so the cache is emptied even if the save then throws; the next
                // GetBillChangerSets refetches either way.
                QueryCache.Invalidate("BillChangerSet");
                return client.Proxy.SaveBillChangerSet(this.Credential, id, description, active, coinsXml);
            }
        }

        /// <summary>
        /// Same cache-then-fetch pattern as GetBillChangerSets, but the service list is stored and
        /// returned as is, with no BindingList wrapper. No method in this file invalidates the
        /// "Coin" entry.
        /// </summary>
        public List<CoinModel> GetCoins(bool includeInactive)
        {
            var cacheKey = "Coin";
            var cacheParams = new object[] { includeInactive };

            if (QueryCache.Contains(cacheKey, cacheParams))
                return QueryCache.Get<List<CoinModel>>(cacheKey, cacheParams);

            using (var client = this.GetVendSysServiceClient())
            {
                var coins = client.Proxy.GetCoins(this.Credential, includeInactive);
                QueryCache.Store(cacheKey, cacheParams, coins);
                return coins;
            }
        }

        /// <summary>
        /// Returns the load sheet report as a raw DataSet for one warehouse and service date. Table
        /// and column layout come from the service, and nothing is cached.
        /// </summary>
        public DataSet GetBillChangerLoadSheetReport(int warehouseId, DateTime serviceDate)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetBillChangerLoadSheetReport(this.Credential, warehouseId, serviceDate);
            }
        }
        
        /// <summary>
        /// Same warehouse-and-date shape as the load sheet call; the driver checkout DataSet is
        /// returned untouched.
        /// </summary>
        public DataSet GetBillChangerDriverCheckoutReport(int warehouseId, DateTime serviceDate)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetBillChangerDriverCheckoutReport(this.Credential, warehouseId, serviceDate);
            }
        }

        /// <summary>
        /// Returns the tag report DataSet for a warehouse and service date, passed through without
        /// change.
        /// </summary>
        public DataSet GetBillChangerTagsReport(int warehouseId, DateTime serviceDate)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetBillChangerTagsReport(this.Credential, warehouseId, serviceDate);
            }
        }

        /// <summary>
        /// Takes a date range instead of a single service date. dateOption is passed through
        /// unchanged; its meaning is decided by the service.
        /// </summary>
        public DataSet GetBillChangerCollectsReport(int warehouseId, DateTime fromDate, DateTime toDate, int dateOption)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetBillChangerCollectsReport(this.Credential, warehouseId, fromDate, toDate, dateOption);
            }
        }

        #endregion

        /// <summary>
        /// Calls the service for a DataSet and builds a PurchasingPlannerModel from its first
        /// table. The header fields come from the request, and there is one line item per row.
        /// request.ReportOption decides which column set each row is read from, so the service must
        /// return the columns that match the option sent.
        /// </summary>
        public PurchasingPlannerModel GetPurchasingPlanner(GetPurchasingPlannerRequest request)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                var results = client.Proxy.GetPurchasingPlanner(this.Credential, request);

                // The header echoes the request values rather than anything in the results, so it
                // matches what was asked even if the table is empty. An empty table gives a model
                // with an empty LineItems list.
                var model = new PurchasingPlannerModel()
                {
                    WarehouseId = request.WarehouseId,
                    SupplierId = request.SupplierId,
                    DeliveryDate = request.DeliveryDate,
                    NextDeliveryDate = request.NextDeliveryDate,
                    LineItems = new List<PurchasingPlannerLineItemModel>()
                };

                // Only Tables[0] is read, and line items keep the row order the service returned.
                foreach (DataRow row in results.Tables[0].Rows)
                {
                    var lineItem = new PurchasingPlannerLineItemModel();
                    // DataRow.Field<T> with a non-nullable T such as int or DateTime throws
                    // InvalidCastException on DBNull, so every column read that way must be
                    // non-null. Columns read as int? accept nulls.
                    lineItem.Id = row.Field<int>("Id");
                    lineItem.Number = row.Field<string>("Number");
                    lineItem.Product = row.Field<string>("Product");
                    lineItem.SupplierProductCode = row.Field<string>("SupplierProductCode");
                    lineItem.Package = row.Field<string>("Package");

                    // ReportOption 1 reads the package, stock and sales-projection columns. Any
                    // other value, including 0, reads the order quantity, on-hand and run-out
                    // columns. The two branches read different columns, so a row missing a column
                    // for its branch fails.
                    if (request.ReportOption != 1)
                    {
                        lineItem.OrderQty = row.Field<int>("OrderQty");
                        lineItem.QtyOnHand = row.Field<int>("QtyOnHand");
                        lineItem.SupplierName = row.Field<string>("SupplierName");
                        // The column is spelled "RunoutDate" while the property is RunOutDate;
                        // keep the string as the service names it.
                        lineItem.RunOutDate = row.Field<DateTime>("RunoutDate");
                        lineItem.NextDeliveryDate = row.Field<DateTime>("NextDeliveryDate");
                    }
                    else
                    {
                        // Adding a nullable int to "%" yields "85%" for 85, but for null the null
                        // operand becomes an empty string and the result is just "%". The next
                        // line turns that lone "%" into "".
                        lineItem.OCSFillRate = row.Field<int?>("OCSFillRate") + "%";
                        // Only the null case produces exactly "%", so a missing fill rate displays
                        // as blank instead of a bare percent sign.
                        if (lineItem.OCSFillRate == "%") lineItem.OCSFillRate = "";
                        lineItem.PackagesOnHand = row.Field<int>("PackagesOnHand");
                        // DaysOnHand, the weekly average sales columns, DOHatDelivery,
                        // TotalWeeklySales, Par and OrderingMultiple are read as int? because they
                        // may be null. The other int columns in this branch must always hold
                        // values.
                        lineItem.DaysOnHand = row.Field<int?>("DaysOnHand");
                        lineItem.UnitsOnHand = row.Field<int>("UnitsOnHand");
                        lineItem.SafetyDays = row.Field<int>("SafetyDays");
                        lineItem.MarketWeeklyAverageSales = row.Field<int?>("MarketWeeklyAverageSales");
                        lineItem.OcsWeeklyAverageSales = row.Field<int?>("OcsWeeklyAverageSales");
                        lineItem.SafetyStock = row.Field<int>("SafetyStock");
                        lineItem.VendingWeeklyAverageSales = row.Field<int?>("VendingWeeklyAverageSales");
                        lineItem.PackagesAtDelivery = row.Field<int>("PackagesAtDelivery");
                        lineItem.UnitsAtDelivery = row.Field<int>("UnitsAtDelivery");
                        lineItem.ExpectedVendingSales = row.Field<int>("ExpectedVendingSales");
                        lineItem.ExpectedMarketSales = row.Field<int>("ExpectedMarketSales");
                        lineItem.ExpectedOCSSales = row.Field<int>("ExpectedOCSSales");
                        // From here several column names differ from the property names:
                        // OpenSalesOrderPacks, OpenPurchaseOrderPacks, DOHatDelivery and
                        // TotalWeeklySales. A rename on either side has to keep this mapping.
                        lineItem.PacksOnOpenSO = row.Field<int>("OpenSalesOrderPacks");
                        lineItem.PacksOnOpenPO = row.Field<int>("OpenPurchaseOrderPacks");
                        lineItem.PackageOrderQty = row.Field<int>("PackageOrderQty");
                        lineItem.DaysOnHandAtDelivery = row.Field<int?>("DOHatDelivery");
                        lineItem.TotalAvgWeeklySales = row.Field<int?>("TotalWeeklySales");
                        lineItem.Par = row.Field<int?>("Par");
                        lineItem.OrderingMultiple = row.Field<int?>("OrderingMultiple");
                    }

                    // Each line item is added after all of its fields are set, so a cast failure
                    // on any row aborts the whole call rather than returning a partial model.
                    model.LineItems.Add(lineItem);
                }

                return model;
            }
        }

        #region Product Center

        /// <summary>
        /// Returns the product center grid for one product group as an uncached raw DataSet.
        /// </summary>
        public DataSet GetProductCenter(int productGroupId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetProductCenter(this.Credential, productGroupId);
            }
        }

        /// <summary>
        /// Returns the detail DataSet for one product, the single-product view matching
        /// GetProductCenter.
        /// </summary>
        public DataSet GetProductCenterDetail(int productId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetProductCenterDetail(this.Credential, productId);
            }
        }

        #endregion

        /// <summary>
        /// Deletes the commission by id. It returns nothing, so callers get no confirmation value
        /// back from the service.
        /// </summary>
        public void DeleteCommission(int id)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.DeleteCommission(this.Credential, id);
            }
        }

        /// <summary>
        /// Returns the int the service gives for this restock id; the method forwards the id
        /// unchanged.
        /// </summary>
        public int GetLastRestock(int restockId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetLastRestock(this.Credential, restockId);
            }
        }

        /// <summary>
        /// Counterpart to GetLastRestock with the same signature. It forwards the restock id and
        /// returns the service's int.
        /// </summary>
        public int GetNextRestock(int restockId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetNextRestock(this.Credential, restockId);
            }
        }

        /// <summary>
        /// Returns the cash variance detail model for a restock exactly as the service builds it.
        /// </summary>
        public CashVarianceDetailModel GetCashVarianceDetail(int restockId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetCashVarianceDetail(this.Credential, restockId);
            }
        }

        /// <summary>
        /// Asks the service to apply the given restock. There is no return value and no local state
        /// change.
        /// </summary>
        public void ApplyRestock(int restockId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.ApplyRestock(this.Credential, restockId);
            }
        }

        /// <summary>
        /// priority is nullable and passed through as is, so a null reaches the service unchanged.
        /// </summary>
        public void UpdateServiceCallPriority(int serviceCallId, short? priority)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.UpdateServiceCallPriority(this.Credential, serviceCallId, priority);
            }
        }

        #region Labor Rates

        /// <summary>
        /// Labor rates are not cached, unlike bill changer sets, so every call is a round trip to
        /// the service.
        /// </summary>
        public List<LaborRateModel> GetLaborRates(bool includeInactive)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetLaborRates(Credential, includeInactive);
            }
        }

        /// <summary>
        /// Saves one labor rate model and returns the int the service gives back.
        /// </summary>
        public int SaveLaborRate(LaborRateModel rate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.SaveLaborRate(Credential, rate);
            }
        }

        #endregion

        #region Labor Tasks

        /// <summary>
        /// Uncached like GetLaborRates; includeInactive is forwarded to the service.
        /// </summary>
        public List<LaborTaskModel> GetLaborTasks(bool includeInactive)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetLaborTasks(Credential, includeInactive);
            }
        }

        /// <summary>
        /// Saves one labor task model and returns the service's int.
        /// </summary>
        public int SaveLaborTask(LaborTaskModel task)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.SaveLaborTask(Credential, task);
            }
        }

        #endregion

        /// <summary>
        /// The service call takes these values in a different order from this method's signature.
        /// manufacturedDate goes before requisitionDate, and qty goes after expiryDate; keep both
        /// orders in step when either signature changes.
        /// </summary>
        public List<CreateFoodProductModel> CreateFoodProducts(int productId, int warehouseId, int? warehouseSectionId, int? routeId, DateTime? requisitionDate, int qty, DateTime? manufacturedDate, DateTime expiryDate, bool generateBarcodeImages)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.CreateFoodProducts(this.Credential, productId, warehouseId, warehouseSectionId, routeId,
                    manufacturedDate, requisitionDate, expiryDate, qty, generateBarcodeImages);
            }
        }

        /// <summary>
        /// Returns commissary units filtered by includeInactive, uncached.
        /// </summary>
        public List<CommissaryUnitModel> GetCommissaryUnits(bool includeInactive)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetCommissaryUnits(Credential, includeInactive);
            }
        }

        /// <summary>
        /// Takes no filter; the whole ingredient list comes from the service.
        /// </summary>
        public List<CommissaryIngredientModel> GetCommissaryIngredients()
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetCommissaryIngredients(Credential);
            }
        }

        /// <summary>
        /// All five filters are forwarded in the same order they are declared here, and the
        /// nullable warehouseId and routeId may go as null.
        /// </summary>
        public List<MenuListItemModel> GetMenus(int? warehouseId, bool includeInactive, bool includeAll, int? routeId, bool includeNullRow)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetMenus(Credential, warehouseId, includeInactive, includeAll, routeId, includeNullRow);
            }
        }

        /// <summary>
        /// Returns the full menu model for one id.
        /// </summary>
        public MenuModel GetMenu(int id)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetMenu(Credential, id);
            }
        }

        /// <summary>
        /// Sends the whole menu model to the service and returns the int it gives back.
        /// </summary>
        public int SaveMenu(MenuModel menu)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.SaveMenu(this.Credential, menu);
            }
        }

        /// <summary>
        /// Returns the food to issue for one route on one date.
        /// </summary>
        public List<IssueFoodModel> GetFoodToIssue(int routeId, DateTime issueDate)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetFoodToIssue(this.Credential, routeId, issueDate);
            }
        }

        /// <summary>
        /// salesFrom and salesTo are always sent, even when showSales is false; whether they matter
        /// then is up to the service.
        /// </summary>
        public List<FoodItemSummaryModel> GetFoodItemsSummary(int warehouseId, int routeId,
            bool showSales, DateTime salesFrom, DateTime salesTo,
            bool showDeleted, bool includeInactiveProducts)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetFoodItemsSummary(this.Credential, warehouseId, routeId,
                    showSales, salesFrom, salesTo, showDeleted, includeInactiveProducts);
            }
        }

        /// <summary>
        /// Same filter set as GetFoodItemsSummary plus productId, for drilling into one product's
        /// items.
        /// </summary>
        public List<FoodItemDetailModel> GetFoodItemsDetail(int warehouseId, int routeId, int productId,
            bool showSales, DateTime salesFrom, DateTime salesTo,
            bool showDeleted, bool includeInactiveProducts)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetFoodItemsDetail(this.Credential, warehouseId, routeId, productId,
                    showSales, salesFrom, salesTo, showDeleted, includeInactiveProducts);
            }
        }

        /// <summary>
        /// Returns the history entries for one food item id.
        /// </summary>
        public List<FoodItemHistoryModel> GetFoodItemHistory(int id)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetFoodItemHistory(Credential, id);
            }
        }

        /// <summary>
        /// Looks up a single food item by its barcode string, passed through unchanged.
        /// </summary>
        public FoodItemModel GetFoodItemByBarcode(string barcode)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetFoodItemByBarcode(this.Credential, barcode);
            }
        }

        /// <summary>
        /// status is a FoodStatus enum value, and routeId and timeUpdated are nullable, so either
        /// may reach the service as null.
        /// </summary>
        public void UpdateFoodItemStatus(int foodProductId, FoodStatus status, int? routeId, DateTime? timeUpdated)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.UpdateFoodItemStatus(Credential, foodProductId, status, routeId, timeUpdated);
            }
        }

        /// <summary>
        /// Returns commissary production rows for a warehouse, menu and service date.
        /// </summary>
        public List<CommissaryProductionModel> GetCommissaryProduction(int warehouseId, int menuId, DateTime serviceDate)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetCommissaryProduction(this.Credential, warehouseId, menuId, serviceDate);
            }
        }

        /// <summary>
        /// products is a single string handed to the service as is; its format is defined there.
        /// warehouseSectionId may be null.
        /// </summary>
        public List<CommissaryLabelModel> CreateCommissaryLabels(int warehouseId, int? warehouseSectionId, int menuId, DateTime productionDate, string products)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.CreateCommissaryLabels(this.Credential, warehouseId, warehouseSectionId, menuId, productionDate, products);
            }
        }

        /// <summary>
        /// Takes the same products string form as CreateCommissaryLabels, here with only a
        /// production date.
        /// </summary>
        public List<CommissaryOrderSheetModel> GetCommissaryOrderSheets(DateTime productionDate, string products)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetCommissaryOrderSheets(this.Credential, productionDate, products);
            }
        }

        /// <summary>
        /// Wraps the result in a new BindingList on every call. Nothing is cached, so each call
        /// makes a round trip and returns a fresh list.
        /// </summary>
        public BindingList<InvTransferCategoryModel> GetInvTransferCategories(bool includeInactive)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return new BindingList<InvTransferCategoryModel>(client.Proxy.GetInvTransferCategories(this.Credential, includeInactive));
            }
        }

        /// <summary>
        /// Saves one transfer category and returns the service's int.
        /// </summary>
        public int SaveInvTransferCategory(InvTransferCategoryModel category)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.SaveInvTransferCategory(this.Credential, category);
            }
        }

        /// <summary>
        /// Records the OS and .NET version strings the caller supplies for a user; nothing here
        /// reads them from the machine.
        /// </summary>
        public void UpdateUserEnvironment(int userId, string osVersion, string dotNetVersion)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.UpdateUserEnvironment(Credential, userId, osVersion, dotNetVersion);
            }
        }

        #region Route Trips

        /// <summary>
        /// Returns the trips model for one route.
        /// </summary>
        public RouteTripsModel GetRouteTrips(int routeId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetRouteTrips(Credential, routeId);
            }
        }

        /// <summary>
        /// Saves a single trip and returns the int the service gives back.
        /// </summary>
        public int SaveRouteTrip(RouteTripModel trip)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.SaveRouteTrip(Credential, trip);
            }
        }

        #endregion

        /// <summary>
        /// warehouseSectionId is a plain int here, unlike the nullable section id in
        /// GetWarehouseProductAvailable.
        /// </summary>
        public List<WarehouseProductAuditModel> GetWarehouseProductAudit(int productId, int warehouseId, int warehouseSectionId, DateTime fromDate, DateTime toDate)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetWarehouseProductAudit(this.Credential, productId, warehouseId, warehouseSectionId, fromDate, toDate);
            }
        }

        /// <summary>
        /// All ten filters are forwarded in declaration order. periodType and groupBy are ints
        /// whose meanings are decided by the service.
        /// </summary>
        public List<InventoryValueReportModel> GetInventoryValueReport(int warehouseId, int warehouseSectionId, int periodId, DateTime toDate, int periodType, bool includeMachineInventory, int routeId, int groupBy, bool includeVending, bool includeMarkets)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetInventoryValueReport(this.Credential, warehouseId, warehouseSectionId, periodId, toDate, periodType, includeMachineInventory, routeId, groupBy, includeVending, includeMarkets);
            }
        }

        /// <summary>
        /// Returns in-transit rows between a source and a destination warehouse as of one date.
        /// </summary>
        public List<InTransitReportModel> GetInTransitReport(int sourceWarehouseId, int destinationWarehouseId, DateTime date)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetInTransitReport(this.Credential, sourceWarehouseId, destinationWarehouseId, date);
            }
        }

        /// <summary>
        /// includeOption and transferTypeId are passed through unchanged.
        /// </summary>
        public List<ConfirmedInvTransferModel> GetConfirmedInvTransfers(int regionId, int warehouseId, int transferTypeId, DateTime fromDate, DateTime toDate, int includeOption)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetConfirmedInvTransfers(this.Credential, regionId, warehouseId, transferTypeId, fromDate, toDate, includeOption);
            }
        }

        /// <summary>
        /// weeks is forwarded as given, alongside the delivery date, warehouse and route.
        /// </summary>
        public List<OrdersNotPlacedModel> GetOrdersNotPlaced(int weeks, DateTime deliveryDate, int warehouseId, int routeId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetOrdersNotPlaced(this.Credential, weeks, deliveryDate, warehouseId, routeId);
            }
        }

        /// <summary>
        /// option and type are int codes passed through; the result is a single OrderDeliveryStatus
        /// value.
        /// </summary>
        public OrderDeliveryStatus GetOrderDeliveryStatus(int warehouseId, int routeId, DateTime fromDate, DateTime toDate, int option, int type)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetOrderDeliveryStatus(this.Credential, warehouseId, routeId, fromDate, toDate, option, type);
            }
        }

        /// <summary>
        /// Returns hourly sales for one account and asset over a date range.
        /// </summary>
        public List<MachineHourlySalesModel> GetMachineHourlySalesReport(int accountId, int assetId, DateTime fromDate, DateTime toDate)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetMachineHourlySalesReport(this.Credential, accountId, assetId, fromDate, toDate);
            }
        }

        /// <summary>
        /// The search string goes to the service untouched, with no trimming or empty check here.
        /// </summary>
        public List<GlobalSearchResultModel> DoGlobalSearch(string searchString)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.DoGlobalSearch(this.Credential, searchString);
            }
        }

        /// <summary>
        /// Returns the purchase transactions linked to the given base transfer id.
        /// </summary>
        public List<LinkedPurchaseTransResultModel> GetLinkedPurchaseTrans(int baseInvTransferId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetLinkedPurchaseTrans(this.Credential, baseInvTransferId);
            }
        }

        /// <summary>
        /// Forwards the whole request object to the service.
        /// </summary>
        public List<AuditModel> GetAudit(GetAuditRequest request)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetAudit(this.Credential, request);
            }
        }

        /// <summary>
        /// warehouseSectionId and productId are nullable, so either filter can be sent as null.
        /// </summary>
        public List<WarehouseProductAvailableModel> GetWarehouseProductAvailable(int warehouseId, DateTime date, int? warehouseSectionId, int? productId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetWarehouseProductAvailable(this.Credential, warehouseId, date, warehouseSectionId, productId);
            }
        }

        /// <summary>
        /// Same cache pattern as GetCoins, keyed on includeNull, returning the service list as
        /// stored.
        /// </summary>
        public List<BackorderOptionModel> GetBackorderOptions(bool includeNull)
        {
            var cacheKey = "BackorderOption";
            var cacheParams = new object[] { includeNull };

            if (QueryCache.Contains(cacheKey, cacheParams))
                return QueryCache.Get<List<BackorderOptionModel>>(cacheKey, cacheParams);

            using (var client = this.GetVendSysServiceClient())
            {
                var model = client.Proxy.GetBackorderOptions(Credential, includeNull);
                // The literal here must stay equal to cacheKey above. Otherwise Contains would
                // never find what Store writes, and every call would refetch.
                QueryCache.Store("BackorderOption", cacheParams, model);
                return model;
            }
        }

        #region Bulk Price Change

        /// <summary>
        /// Forwards twelve filters unchanged. The nullable productGroupId, productId and
        /// productCategoryId may go as null.
        /// </summary>
        public List<BulkPriceChangeModel> GetBulkPriceChange(int warehouseId, int supplierId, int? productGroupId, int? productId, int accountId, bool includeExcludedAccounts, bool includeVending, bool includeMarkets, bool includeOCS, int? productCategoryId, int accountPricingGroupId, bool includeWarehouse)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetBulkPriceChange(this.Credential, warehouseId, supplierId, productGroupId, productId, accountId, 
                    includeExcludedAccounts, includeVending, includeMarkets, includeOCS, productCategoryId, 
                    accountPricingGroupId, includeWarehouse);
            }
        }

        /// <summary>
        /// Only the rows with Apply set are sent. For example, five rows with two flagged send a
        /// two-item list, and a list with none flagged still calls the service with an empty list.
        /// A null priceChanges makes Where throw ArgumentNullException before the call.
        /// </summary>
        public void SaveBulkPriceChange(char priceChangeType, DateTime effectiveDate, List<BulkPriceChangeModel> priceChanges)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.SaveBulkPriceChanges(this.Credential, priceChangeType, effectiveDate, priceChanges.Where(c => c.Apply).ToList());
            }
        }
        #endregion

        /// <summary>
        /// Sends the full checks list with no filtering, unlike SaveBulkPriceChange.
        /// </summary>
        public void SaveCommissionChecks(List<CommissionCheckModel> checks)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.SaveCommissionChecks(this.Credential, checks);
            }
        }

        /// <summary>
        /// Returns route sales with meter variance for a region and warehouse over a date range.
        /// </summary>
        public List<RouteSalesWithMeterVarianceModel> GetRouteSalesWithMeterVarianceReport(int regionId, int warehouseId, DateTime fromDate, DateTime toDate)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetRouteSalesWithMeterVarianceReport(this.Credential, regionId, warehouseId, fromDate, toDate);
            }
        }

        /// <summary>
        /// includeOption, periodType, groupByParent and groupByChild are int codes forwarded in
        /// order; the service builds the ten-period model.
        /// </summary>
        public TenPeriodRouteSalesModel Get10PeriodRouteSalesReport(int regionId, int warehouseId, int accountId, int routeId, int supervisorId, DateTime toDate, int includeOption, int periodType, int groupByParent, int groupByChild)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.Get10PeriodRouteSalesReport(this.Credential, regionId, warehouseId, accountId, routeId, supervisorId, toDate, includeOption, periodType, groupByParent, groupByChild);
            }
        }

        /// <summary>
        /// Looks up the planogram report by asset number string.
        /// </summary>
        public List<PrintFoodPlanogramModel> GetPrintFoodPlanogramReport(string assetNumber)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetPrintFoodPlanogramReport(this.Credential, assetNumber);
            }
        }

        /// <summary>
        /// profitGoalPercent is a decimal forwarded as given; this method does no scaling between 0
        /// to 1 and 0 to 100.
        /// </summary>
        public List<RouteBalanceSummaryModel> GetRouteBalanceSummaryReport(int regionId, int warehouseId, DateTime fromDate, DateTime toDate, int includeOption, decimal profitGoalPercent)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetRouteBalanceSummaryReport(this.Credential, regionId, warehouseId, fromDate, toDate, includeOption, profitGoalPercent);
            }
        }

        /// <summary>
        /// Returns one variance model for a warehouse, up to toDate and grouped by periodType.
        /// </summary>
        public WarehouseVarianceModel GetWarehouseVarianceReport(int warehouseId, DateTime toDate, int periodType)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetWarehouseVarianceReport(this.Credential, warehouseId, toDate, periodType);
            }
        }

        /// <summary>
        /// excessWeeks and type are passed straight through to the service.
        /// </summary>
        public List<ProductOverstockModel> GetProductOverstockReport(int warehouseId, int warehouseSectionId, DateTime fromDate, DateTime toDate, int excessWeeks, int type)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetProductOverstockReport(this.Credential, warehouseId, warehouseSectionId, fromDate, toDate, excessWeeks, type);
            }
        }

        /// <summary>
        /// Returns GL adjustment rows for a region and warehouse over a date range.
        /// </summary>
        public List<GlAdjustmentModel> GetGlAdjustmentsReport(int regionId, int warehouseId, DateTime fromDate, DateTime toDate)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetGlAdjustmentsReport(this.Credential, regionId, warehouseId, fromDate, toDate);
            }
        }

        /// <summary>
        /// salesOption and groupBy are int codes interpreted by the service.
        /// </summary>
        public List<ProductRankingModel> GetProductRankingReport(int warehouseId, DateTime fromDate, DateTime toDate, int salesOption, int groupBy)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetProductRankingReport(this.Credential, warehouseId, fromDate, toDate, salesOption, groupBy);
            }
        }

        /// <summary>
        /// The three optional period ranges default to null, so callers relying on toDate and
        /// periodType can omit them; all ten values still reach the service.
        /// </summary>
        public AccountSalesTrendModel GetAccountSalesTrendReport(int regionId, int warehouseId, DateTime? toDate, int periodType, DateTime? period1FromDate = null, DateTime? period1ToDate = null, DateTime? period2FromDate = null, DateTime? period2ToDate = null, DateTime? period3FromDate = null, DateTime? period3ToDate = null)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetAccountSalesTrendReport(this.Credential, regionId, warehouseId, toDate, periodType, period1FromDate, period1ToDate, period2FromDate, period2ToDate, period3FromDate, period3ToDate);
            }
        }

        /// <summary>
        /// weeklyAverageCutoff is forwarded unchanged; the service decides which machines fall
        /// below it.
        /// </summary>
        public List<NonPerformingMachinesModel> GetNonPerformingMachinesReport(int regionId, int warehouseId, DateTime fromDate, DateTime toDate, decimal weeklyAverageCutoff)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetNonPerformingMachinesReport(this.Credential, regionId, warehouseId, fromDate, toDate, weeklyAverageCutoff);
            }
        }

        /// <summary>
        /// byLocation is an int flag passed through, not a bool.
        /// </summary>
        public List<RentalBillingModel> GetRentalBilling(int regionId, int warehouseId, int accountId, DateTime billingDate, int byLocation)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetRentalBilling(this.Credential, regionId, warehouseId, accountId, billingDate, byLocation);
            }
        }

        /// <summary>
        /// billingType and termId are single char codes and locationId may be null. The method
        /// returns the int the service gives back.
        /// </summary>
        public int CreateBilling(char billingType, int accountId, int assetId, DateTime billingDate, char termId, DateTime periodFromDate, DateTime periodToDate, decimal amount, int invTransferId, int? locationId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.CreateBilling(this.Credential, billingType, accountId, assetId, billingDate, termId, periodFromDate, periodToDate, amount, invTransferId, locationId);
            }
        }

        /// <summary>
        /// deleteInvTransfer tells the service whether the linked inventory transfer is removed
        /// along with the billing.
        /// </summary>
        public void DeleteBilling(int id, bool deleteInvTransfer)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.DeleteBilling(this.Credential, id, deleteInvTransfer);
            }
        }

        /// <summary>
        /// Returns master invoice details for a region, account and billing date.
        /// </summary>
        public List<MasterInvoiceDetailModel> GetMasterInvoiceDetails(int regionId, int accountId, DateTime billingDate)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.GetMasterInvoiceDetails(this.Credential, regionId, accountId, billingDate);
            }
        }

    }


}
