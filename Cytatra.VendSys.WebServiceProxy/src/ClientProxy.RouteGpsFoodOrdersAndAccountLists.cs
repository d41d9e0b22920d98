/*
 * Forwards inventory, restock, trip, food order, product, account, promotion and report calls to
 * the VendSys web service. Every method that reaches the service opens a client from
 * GetVendSysServiceClient, passes this instance's Credential, and disposes the client when the
 * call returns or throws. Most methods pass their arguments straight through. Route trip GPS data
 * travels to and from the service as RouteTripGpsModel lists, and lives in memory as a
 * CachedRoutes map keyed by start/end PointPair; UpdateRouteTripGpsCache writes dirty entries back
 * through SaveRouteTripGpsList. Account lookup lists and nutritional groups are read through
 * QueryCache, and the matching Save methods invalidate them by key.
 */
namespace Cytatra.VendSys.WebServiceProxy
{
    using GMap.NET;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using Cytatra.VendSys.Core;
    using Cytatra.VendSys.Core.Tsp;
    using Cytatra.VendSys.Model;
    using Cytatra.VendSys.Model.Account;
    using Cytatra.VendSys.Model.Food;
    using Cytatra.VendSys.Model.Product;
    using Cytatra.VendSys.Model.Promotions;
    using Cytatra.VendSys.Model.Reports;
    using Cytatra.VendSys.Model.RouteTracker;
    using Cytatra.VendSys.Model.Trips;
    using Cytatra.VendSys.Model.Inventory;

    public partial class ClientProxy
    {
        #region Inventory Module
        /// <summary>
        /// Returns the integer the service sends back for the new invoice. The using block disposes
        /// the service client even if the call throws, and every service call below follows the
        /// same pattern.
        /// </summary>
        public int CreateMasterInvoice(MasterInvoiceDetailModel invoiceDetail)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.CreateMasterInvoice(this.Credential, invoiceDetail);
            }
        }

        #endregion Inventory Module

        #region Restock Filling Module
        /// <summary>
        /// Straight pass-through; the forecast model comes back exactly as the service builds it.
        /// </summary>
        public RestockForecastDetailModel GetRestockForecastDetail(int restockId)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetRestockForecastDetail(this.Credential, restockId);
            }
        }

        public void DeleteRestockDEXReport(int restockId)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                svcClient.Proxy.DeleteRestockDEXReport(this.Credential, restockId);
            }
        }
        #endregion
        #region environmental module
        /// <summary>
        /// A null restockId is forwarded as is, and no filtering happens on this side.
        /// </summary>
        public IList<DexMeteredEventsReportModel> GetDexMeteredEvents(int warehouseId, int routeId, DateTime fromDate, DateTime toDate, Int32? restockId)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetDexMeteredEvents(this.Credential, warehouseId, routeId, fromDate, toDate, restockId);
            }
        }
        #endregion
        #region Trips Module

        /// <summary>
        /// Rebuilds an in-memory route cache from the GPS trips the service has stored for these
        /// stops. Each returned trip becomes one MapRoute keyed by its start and end points.
        /// </summary>
        public CachedRoutes GetRouteTripGpsCache(IList<RouteStop> stops)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                // The stops are copied into a List, and the service call receives that copy rather
                // than the caller's IList.
                var routeStops = stops.ToList();
                var tripGpsModels = svcClient.Proxy.GetRouteTripGpsCache(this.Credential, routeStops);

                var cache = new CachedRoutes();
                // Every trip in GpsTrips becomes exactly one cache entry, so the cache ends up
                // holding one route per start/end pair the service returned.
                foreach (var model in tripGpsModels.GpsTrips.Values)
                {
                    var key = new PointPair(model.Start, model.End);
                    // The route starts with an empty point list that the loop below fills.
                    // Duration holds DrivingTimeMinutes in string form. SaveRouteTripGpsList
                    // assigns a TimeSpan to that property, so 25 minutes becomes "00:25:00", which
                    // TimeSpan.TryParse reads back on save.
                    var value = new MapRoute(new List<PointLatLng>(), model.Name)
                                    {
                                        Duration = model.DrivingTimeMinutes.ToString()
                                    };

                    // Points are sorted by their sequence number, which SaveRouteTripGpsList
                    // assigns from 1 upward. This puts the route back in driving order whatever
                    // order the service lists them in.
                    foreach (var tripPointModel in model.Points.OrderBy(p => p.Point))
                    {
                        value.Points.Add(tripPointModel.Location);
                    }

                    cache.Add(key, value, true);
                }

                return cache;
            }
        }

        public Int32 SaveRouteTripGps(RouteTripGpsModel tripGps)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.SaveRouteTripGps(this.Credential, tripGps);
            }
        }

        /// <summary>
        /// Persists the routes marked dirty in cachedRoutes, copies them into the main cache, and
        /// then clears the dirty set.
        /// </summary>
        public void UpdateRouteTripGpsCache(CachedRoutes cachedRoutes)
        {
            var list = new List<KeyValuePair<PointPair, MapRoute>>();
            // The dirty entries are fetched before the lock is taken. The lock only guards the
            // write-back, save and clear that follow.
            var cache = cachedRoutes.GetDirtyCache();
            // routeTripCacheLock serializes these steps. Two calls on this proxy therefore cannot
            // interleave their saves with each other's ClearDirtyCache.
            lock (routeTripCacheLock)
            {
                foreach (var kvPair in cache)
                {
                    // A fresh PointPair with the same start and end is used to look the route up
                    // in the main cache.
                    var rKey = new PointPair(kvPair.Key.Start, kvPair.Key.End);

                    // Do not save 0 distance trips to the database.
                    if (kvPair.Key.Start != kvPair.Key.End)
                    {
                        // A zero-distance route is left out of the save list but is still written
                        // back into cachedRoutes below. For example, a pair whose Start equals its
                        // End stays in memory and is never sent to the service.
                        list.Add(kvPair);
                    }

                    // Only keys already present are overwritten. A dirty route with no matching
                    // key is still saved, but it is not added to the main cache here.
                    if (cachedRoutes.ContainsKey(rKey))
                    {
                        cachedRoutes[rKey] = kvPair.Value;
                    }
                }

                // The save runs before the clear. If SaveRouteTripGpsList throws, ClearDirtyCache
                // is skipped and the dirty entries stay for a later attempt.
                this.SaveRouteTripGpsList(list);
                cachedRoutes.ClearDirtyCache();
            }
        }
        /// <summary>
        /// Converts each start/end route pair into a RouteTripGpsModel and sends the whole batch in
        /// a single service call. An empty list still makes that call, with an empty batch.
        /// </summary>
        public void SaveRouteTripGpsList(List<KeyValuePair<PointPair, MapRoute>> stops)
        {
            var tripGpsModels = new List<RouteTripGpsModel>();
            for (var i = 0; i < stops.Count; i++)
            {
                var stop = stops[i];
                var durationTs = System.TimeSpan.Zero;
                // The TryParse result is ignored. On failure TimeSpan.TryParse sets its out value
                // to TimeSpan.Zero, so a null or unreadable Duration is saved as zero driving
                // time, while "00:25:00" is saved as 25 minutes.
                System.TimeSpan.TryParse(stop.Value.Duration, out durationTs);
                // Every model is sent with Id 0. Distance is narrowed to a float with
                // Convert.ToSingle before it is stored as DistanceKm.
                var tripGpsModel = new RouteTripGpsModel
                {
                    Id = 0,
                    Start = stop.Key.Start,
                    End = stop.Key.End,
                    DrivingTimeMinutes = durationTs,
                    DistanceKm = Convert.ToSingle(stop.Value.Distance),
                    Points = new List<RouteTripGpsPointModel>()
                };
                // Points are numbered from 1 in list order, so a three-point route is stored as 1,
                // 2, 3. GetRouteTripGpsCache sorts on this number.
                for (var k = 0; k < stop.Value.Points.Count; k++)
                {
                    tripGpsModel.Points.Add(new RouteTripGpsPointModel
                    {
                        Point = k + 1,
                        Location = stop.Value.Points[k]
                    });
                }

                tripGpsModels.Add(tripGpsModel);
            }

            using (var svcClient = this.GetVendSysServiceClient())
            {
                svcClient.Proxy.SaveRouteTripGpsList(this.Credential, tripGpsModels);
            }
        }

        #endregion

        #region Product Module

        public List<ProductFamilyModel> GetProductFamilies(bool includeInactive)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetProductFamilies(this.Credential, includeInactive);
            }
        }

        public int SaveProductFamily(ProductFamilyModel productFamily)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.SaveProductFamily(this.Credential, productFamily);
            }
        }
        #endregion

        #region Food Module

        /// <summary>
        /// All filter flags and the date range are forwarded unchanged, and no caching is applied.
        /// </summary>
        public DriverFoodOrdersModel GetDriverFoodOrders(Int32 warehouseId, Int32 routeId, Int32 menuId, DateTime fromDate, DateTime toDate, Boolean includeOpenOrders, Boolean includeClosedCanceledOrders, Boolean includeZeroQuantities)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetDriverFoodOrders(this.Credential, warehouseId, routeId, menuId, fromDate, toDate, includeOpenOrders, includeClosedCanceledOrders, includeZeroQuantities);
            }
        }

        /// <summary>
        /// Returns the integer the service produces for the new order. The nullable asset,
        /// transfer, account and location ids are passed through as null when absent.
        /// </summary>
        public Int32 CreateFoodOrder(Int32 routeId, Int32? assetId, Int32 menuId, DateTime deliveryDate, Int32? SalesOrder_InvTransferId, Int32? accountId, Int32? locationId)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.CreateFoodOrder(this.Credential, routeId, assetId, menuId, deliveryDate, SalesOrder_InvTransferId, accountId, locationId);
            }
        }

        public List<MenuProductModel> GetMenuProductsForDay(Int32 menuId, DateTime date)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetMenuProductsForDay(this.Credential, menuId, date);
            }
        }

        /// <summary>
        /// Every lookup argument is optional and forwarded as given. How they combine into a single
        /// order is decided by the service.
        /// </summary>
        public FoodOrderModel GetFoodOrder(Int32? orderId, Int32? routeId, Int32? menuId, Int32? assetId, Int32? accountId, Int32? locationId, DateTime? deliveryDate, Boolean orderByMachine)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetFoodOrder(this.Credential, orderId, routeId, menuId, assetId, accountId, locationId, deliveryDate, orderByMachine);
            }
        }

        public Int32 SaveFoodOrder(FoodOrderModel order, Boolean isRouteDriver)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.SaveFoodOrder(this.Credential, order, isRouteDriver);
            }
        }

        /// <summary>
        /// Builds an id-only XML list of orders. Two orders with ids 5 and 7 give
        /// "&lt;root&gt;&lt;order&gt;&lt;id&gt;5&lt;/id&gt;&lt;/order&gt;&lt;order&gt;&lt;id&gt;7&lt;/id&gt;&lt;/order&gt;&lt;/root&gt;",
        /// and an empty list gives "&lt;root&gt;&lt;/root&gt;".
        /// </summary>
        private String GetOrdersXml(List<FoodOrderModel> orders)
        {
            var sb = new StringBuilder("<root>");
            foreach (var order in orders)
            {
                // FoodOrderId.Value throws InvalidOperationException when the id is null, so every
                // order passed in must already have an id.
                sb.AppendFormat("<order><id>{0}</id></order>", order.FoodOrderId.Value);
            }

            sb.Append("</root>");

            return sb.ToString();
        }

        /// <summary>
        /// Builds one XML order element per detail row, carrying the order id, product,
        /// transfer/requisition/invoice flags and manufactured quantity.
        /// </summary>
        private String GetOrderDetailsXml(List<FoodOrderDetailModel> orders)
        {
            var sb = new StringBuilder("<root>");
            foreach (var order in orders)
            {
                // A missing FoodOrderId is written as 0 rather than throwing.
                sb.AppendFormat("<order><id>{0}</id>", order.FoodOrderId.GetValueOrDefault());
                sb.AppendFormat("<productId>{0}</productId>", order.ProductId);
                // Boolean flags are formatted through their ToString, so they appear as True or
                // False.
                sb.AppendFormat("<isTransfer>{0}</isTransfer>", order.IsTransfer);
                sb.AppendFormat("<isRequisition>{0}</isRequisition>", order.IsRequisition);
                sb.AppendFormat("<isInvoice>{0}</isInvoice>", order.IsInvoice);
                // ManufacturedQty.Value needs a value on every row, otherwise it throws. This line
                // also closes the order element opened above.
                sb.AppendFormat("<manQty>{0}</manQty></order>", order.ManufacturedQty.Value);
            }

            sb.Append("</root>");

            return sb.ToString();
        }

        /// <summary>
        /// Forwards the ingredient query. A null leadTimeDays is sent as null.
        /// </summary>
        public List<FoodOrderIngredientModel> GetFoodOrderIngredients(Int32 warehouseId, Int32 menuId, DateTime fromDate, DateTime toDate, Int32 supplierId, Int32? leadTimeDays)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetFoodOrderIngredients(this.Credential, warehouseId, menuId, fromDate, toDate, supplierId, leadTimeDays);
            }
        }

        /// <summary>
        /// Only the order ids reach the service, packed into XML by GetOrdersXml, so the orders
        /// must all have ids.
        /// </summary>
        public DriverFoodOrderCutsModel GetFoodOrderCuts(List<FoodOrderModel> orders)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetFoodOrderCuts(this.Credential, this.GetOrdersXml(orders));
            }
        }
        /// <summary>
        /// The XML is sent exactly as the caller built it; nothing is checked or reshaped on this
        /// side.
        /// </summary>
        public void SaveFoodOrderCuts(String cutsXml)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                svcClient.Proxy.SaveFoodOrderCuts(this.Credential, cutsXml);
            }
        }

        public List<FoodMachinePerformanceReport> GetFoodMachinePerformanceReport(int warehouseId, int routeId, DateTime fromDate, DateTime toDate, Boolean includeNonFoodMachines)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetFoodMachinePerformanceReport(this.Credential, warehouseId, routeId, fromDate, toDate, includeNonFoodMachines);
            }
        }

        /// <summary>
        /// assetNumber defaults to null when omitted and is forwarded either way.
        /// </summary>
        public List<AssetPhotoModel> GetAssetPhotos(Int32 routeId, DateTime connectDate, Int32? restockId, String assetNumber = null)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetAssetPhotos(this.Credential, routeId, connectDate, restockId, assetNumber);
            }
        }

        /// <summary>
        /// The photo comes back as the raw byte array the service returns.
        /// </summary>
        public Byte[] GetAssetPhoto(Int32 assetId, DateTime connectDate)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetAssetPhoto(this.Credential, assetId, connectDate);
            }
        }

        #endregion

        #region Setup Module Stuff

        /// <summary>
        /// The report is returned as the service's DataSet, with no table or column handling here.
        /// </summary>
        public DataSet GetRepeatServiceCallsReport(Int32 numberOfCalls, DateTime fromDate, DateTime toDate, Int32 warehouseId, Int32 regionId)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetRepeatServiceCallsReport(this.Credential, numberOfCalls, fromDate, toDate, warehouseId, regionId);
            }
        }

        public RouteSalesTrendAnalysisModel GetRouteSalesTrendAnalysisReport(Int32 regionId, Int32 warehouseId, Int32 routeId, DateTime toDate, DateTime yearStart)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetRouteSalesTrendAnalysisReport(this.Credential, regionId, warehouseId, routeId, toDate, yearStart);
            }
        }
        #endregion
        #region WarehouseSetup Screen
        public Int32 GetWarehouseInventoryType(Int32 warehouseId)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetWarehouseInventoryType(this.Credential, warehouseId);
            }
        }
        #endregion
        #region Cash Bag Screen
        /// <summary>
        /// routeId, startingBag and count are forwarded without any range check on this side.
        /// </summary>
        public void DeleteCashBags(Int32 routeId, Int32 startingBag, Int32 count)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                svcClient.Proxy.DeleteCashBags(this.Credential, routeId, startingBag, count);
            }
        }

        /// <summary>
        /// Calls the service's CreateCashBags operation. The barcode prefix, start and suffix
        /// strings are passed unchanged.
        /// </summary>
        public void AddCashBags(Int32 routeId, Int32 startingBagNumber, Int32 bagCount, String barcodePrefix, String barcodeStart, String barcodeSuffix)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                svcClient.Proxy.CreateCashBags(this.Credential, routeId, startingBagNumber, bagCount, barcodePrefix, barcodeStart, barcodeSuffix);
            }
        }
        #endregion
        #region Account Module Stuff

        public List<AssetMenuModel> GetAssetMenu(Int32 assetId)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetAssetMenu(this.Credential, assetId);
            }
        }

        /// <summary>
        /// Cached lookup. QueryCache is checked under the key "AccountContactRole" plus the
        /// argument array, so the includeInactive true and false results are cached as separate
        /// entries.
        /// </summary>
        public List<AccountContactRoleModel> GetAccountContactRoles(Boolean includeInactive)
        {
            var key = "AccountContactRole";
            var args = new Object[] { includeInactive };
            if (QueryCache.Contains(key, args))
            {
                // A cache hit returns the stored list without contacting the service.
                return QueryCache.Get<List<AccountContactRoleModel>>(key, args);
            }

            using (var svcClient = this.GetVendSysServiceClient())
            {
                var contactRoles = svcClient.Proxy.GetAccountContactRoles(this.Credential, includeInactive);
                // On a miss the service result is stored before it is returned, so the next call
                // with the same flag is served from the cache.
                QueryCache.Store(key, args, contactRoles);

                return contactRoles;
            }
        }

        /// <summary>
        /// The cache entry is invalidated by key alone, with no arguments, before the save is sent.
        /// The invalidation therefore happens even if the save then fails.
        /// </summary>
        public Int32 SaveAccountContactRole(AccountContactRoleModel role)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("AccountContactRole");
                return svcClient.Proxy.SaveAccountContactRole(this.Credential, role);
            }
        }

        /// <summary>
        /// Follows the same cache-then-service pattern under "PaymentTerms". SavePaymentTerms
        /// invalidates that key.
        /// </summary>
        public List<PaymentTermsModel> GetPaymentTerms(Boolean includeInactive)
        {
            var key = "PaymentTerms";
            var args = new Object[] { includeInactive };
            if (QueryCache.Contains(key, args))
            {
                return QueryCache.Get<List<PaymentTermsModel>>(key, args);
            }

            using (var svcClient = this.GetVendSysServiceClient())
            {
                var paymentTermsModels = svcClient.Proxy.GetPaymentTerms(this.Credential, includeInactive);
                QueryCache.Store(key, args, paymentTermsModels);

                return paymentTermsModels;
            }
        }

        /// <summary>
        /// Cached under "AccountSource" per includeInactive value. SaveAccountSource invalidates
        /// that key.
        /// </summary>
        public List<AccountSourceModel> GetAccountSources(Boolean includeInactive)
        {
            var key = "AccountSource";
            var args = new Object[] { includeInactive };
            if (QueryCache.Contains(key, args))
            {
                return QueryCache.Get<List<AccountSourceModel>>(key, args);
            }

            using (var svcClient = this.GetVendSysServiceClient())
            {
                var accountSources = svcClient.Proxy.GetAccountSources(this.Credential, includeInactive);
                QueryCache.Store(key, args, accountSources);

                return accountSources;
            }
        }

        /// <summary>
        /// Cached under "PaymentMethod" per includeInactive value. No method shown here invalidates
        /// that key.
        /// </summary>
        public List<PaymentMethodModel> GetPaymentMethods(Boolean includeInactive)
        {
            var key = "PaymentMethod";
            var args = new Object[] { includeInactive };
            if (QueryCache.Contains(key, args))
            {
                return QueryCache.Get<List<PaymentMethodModel>>(key, args);
            }

            using (var svcClient = this.GetVendSysServiceClient())
            {
                var paymentMethods = svcClient.Proxy.GetPaymentMethods(this.Credential, includeInactive);
                QueryCache.Store(key, args, paymentMethods);

                return paymentMethods;
            }
        }

        /// <summary>
        /// Cached under "Employee" per includeInactive value. SaveEmployee invalidates that key.
        /// </summary>
        public List<EmployeeModel> GetEmployees(Boolean includeInactive)
        {
            var key = "Employee";
            var args = new Object[] { includeInactive };
            if (QueryCache.Contains(key, args))
            {
                return QueryCache.Get<List<EmployeeModel>>(key, args);
            }

            using (var svcClient = this.GetVendSysServiceClient())
            {
                var employees = svcClient.Proxy.GetEmployees(this.Credential, includeInactive);
                QueryCache.Store(key, args, employees);

                return employees;
            }
        }

        /// <summary>
        /// Cached under "TaxGroup" per includeInactive value. SaveTaxGroup invalidates that key.
        /// </summary>
        public List<TaxGroupModel> GetTaxGroups(Boolean includeInactive)
        {
            var key = "TaxGroup";
            var args = new Object[] { includeInactive };
            if (QueryCache.Contains(key, args))
            {
                return QueryCache.Get<List<TaxGroupModel>>(key, args);
            }

            using (var svcClient = this.GetVendSysServiceClient())
            {
                var taxGroups = svcClient.Proxy.GetTaxGroups(this.Credential, includeInactive);
                QueryCache.Store(key, args, taxGroups);

                return taxGroups;
            }
        }

        public List<SalesRepModel> GetSalesReps(Boolean includeInactive, Boolean includeAll)
        {
            var key = "SalesRep";
            // Both flags form the cache arguments, so up to four combinations can be cached
            // separately under "SalesRep".
            var args = new Object[] { includeInactive, includeAll };
            if (QueryCache.Contains(key, args))
            {
                return QueryCache.Get<List<SalesRepModel>>(key, args);
            }

            using (var svcClient = this.GetVendSysServiceClient())
            {
                var salesReps = svcClient.Proxy.GetSalesReps(this.Credential, includeInactive, includeAll);
                QueryCache.Store(key, args, salesReps);

                return salesReps;
            }
        }

        /// <summary>
        /// Cached per account: accountId is part of the arguments, so each account's document list
        /// is a separate entry under "AccountDocument".
        /// </summary>
        public IList<AccountDocumentsModel> GetAccountDocuments(Int32 accountId, Boolean includeInactive)
        {
            var key = "AccountDocument";
            var args = new Object[] { accountId, includeInactive };
            if (QueryCache.Contains(key, args))
            {
                // The cached object is read back as List<AccountDocumentsModel>, so what was
                // stored for this key must be that List type, even though the method returns
                // IList.
                return QueryCache.Get<List<AccountDocumentsModel>>(key, args);
            }

            using (var svcClient = this.GetVendSysServiceClient())
            {
                var accountDocuments = svcClient.Proxy.GetAccountDocuments(this.Credential, accountId, includeInactive);
                QueryCache.Store(key, args, accountDocuments);

                return accountDocuments;
            }
        }

        /// <summary>
        /// A single document is always fetched from the service; only the list above is cached.
        /// </summary>
        public AccountDocumentModel GetAccountDocument(Int32 accountDocumentId)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetAccountDocument(this.Credential, accountDocumentId);
            }
        }

        /// <summary>
        /// Invalidates "PaymentTerms" before saving, so the next GetPaymentTerms call goes to the
        /// service.
        /// </summary>
        public Int32 SavePaymentTerms(PaymentTermsModel paymentTerms)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("PaymentTerms");
                return svcClient.Proxy.SavePaymentTerms(this.Credential, paymentTerms);
            }
        }

        /// <summary>
        /// Invalidates "AccountSource" ahead of the save.
        /// </summary>
        public Int32 SaveAccountSource(AccountSourceModel accountSource)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("AccountSource");
                return svcClient.Proxy.SaveAccountSource(this.Credential, accountSource);
            }
        }

        /// <summary>
        /// Invalidates "Employee" ahead of the save.
        /// </summary>
        public Int32 SaveEmployee(EmployeeModel employee)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Employee");
                return svcClient.Proxy.SaveEmployee(this.Credential, employee);
            }
        }

        /// <summary>
        /// Invalidates "TaxGroup" ahead of the save.
        /// </summary>
        public Int32 SaveTaxGroup(TaxGroupModel taxGroup)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("TaxGroup");
                return svcClient.Proxy.SaveTaxGroup(this.Credential, taxGroup);
            }
        }

        /// <summary>
        /// Invalidates "SalesRep" ahead of the save, which clears the key regardless of which flag
        /// combinations were cached.
        /// </summary>
        public Int32 SaveSalesRep(SalesRepModel salesRep)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("SalesRep");
                return svcClient.Proxy.SaveSalesRep(this.Credential, salesRep);
            }
        }

        /// <summary>
        /// Invalidates "AccountDocument" by key alone, not just the entry for this document's
        /// account.
        /// </summary>
        public Int32 SaveAccountDocument(AccountDocumentModel document)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("AccountDocument");
                return svcClient.Proxy.SaveAccountDocument(this.Credential, document);
            }
        }

        /// <summary>
        /// Route tracker rows are always fetched live and never cached.
        /// </summary>
        public List<RouteTrackerModel> GetRouteTracker(Int32 warehouseId, DateTime serviceDate)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetRouteTracker(this.Credential, warehouseId, serviceDate);
            }
        }

        public Int32 SaveLocation(LocationModel location)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.SaveLocation(this.Credential, location);
            }
        }

        /// <summary>
        /// Locations are not cached, so saves through SaveLocation need no invalidation.
        /// </summary>
        public List<LocationModel> GetLocations(Int32 accountId, Boolean includeInactive)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetLocations(this.Credential, accountId, includeInactive);
            }
        }
        #endregion

        #region Products Stuff
        /// <summary>
        /// includeAll defaults to false. Brands are not cached, unlike the account lookups.
        /// </summary>
        public List<BrandModel> GetBrands(Boolean includeInactive, Boolean includeAll = false)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetBrands(this.Credential, includeInactive, includeAll);
            }
        }

        public Int32 SaveBrand(BrandModel brand)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.SaveBrand(this.Credential, brand);
            }
        }
        /// <summary>
        /// All four arguments are forwarded to the service, which builds the whole substitute form
        /// model.
        /// </summary>
        public SubstituteProductFormModel GetSubstituteProducts(Int32 productId, Int32 warehouseId, DateTime orderDate, Int32 transferId)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetSubstituteProducts(this.Credential, productId, warehouseId, orderDate, transferId);
            }
        }
        #endregion

        #region sales module
        /// <summary>
        /// Adds up the tax on an invoice's item lines. Rows with taxes 1.50 and null plus a row
        /// with no ItemNumber taxed 3.00 give 1.50, and an invoice with no rows gives 0.
        /// </summary>
        public decimal GetSalesInvoiceTax(int invTransferId)
        {
            decimal res = 0;
            var salesInvoice = this.GetSalesInvoice(invTransferId, true);
            // Reads the second table of the invoice DataSet. The indexer throws if GetSalesInvoice
            // returns fewer than two tables.
            var rows = salesInvoice.Tables[1].Rows;
            foreach (DataRow r in rows)
            {
                // Rows without an ItemNumber are left out of the total.
                if (!r.IsNull("ItemNumber"))
                {
                    // A null Tax counts as zero instead of throwing.
                    res += r.Field<Decimal?>("Tax") ?? 0;
                }
            }

            return res;
        }
        #endregion

        #region Promotions
        public Promotion GetPromotion(Int32 id)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetPromotion(this.Credential, id);
            }
        }

        /// <summary>
        /// date defaults to null and is forwarded even when omitted.
        /// </summary>
        public List<Promotion> GetPromotions(Int32 accountId, Boolean includeInactive, DateTime? date = null)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetPromotions(this.Credential, accountId, includeInactive, date);
            }
        }

        /// <summary>
        /// Unlike GetPromotions, the date is required here.
        /// </summary>
        public List<Promotion> GetPromotionsWithDetails(Int32 accountId, Boolean includeInactive, DateTime date)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetPromotionsWithDetails(this.Credential, accountId, includeInactive, date);
            }
        }

        public void SavePromotion(Promotion promotion)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                svcClient.Proxy.SavePromotion(this.Credential, promotion);
            }
        }

        #endregion
        #region machine activity report
        /// <summary>
        /// type and userId are forwarded as plain integers; no mapping happens here.
        /// </summary>
        public List<MachineActivityReportModel> GetMachineActivityReport(Int32 regionId, int warehouseId, int routeId, int userId, int type, DateTime fromDate, DateTime toDate)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetMachineActivityReport(this.Credential, regionId, warehouseId, routeId, userId, type, fromDate, toDate);
            }
        }
        #endregion
        #region Substitute Product Form

        /// <summary>
        /// The shorted transfer list is sent in a single call.
        /// </summary>
        public void SaveShortedInvTransfers(List<SubstituteProductFormModel.UnprocessedProductModel> shortedTransfers)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                svcClient.Proxy.SaveShortedInvTransfers(this.Credential, shortedTransfers);
            }
        }
        #endregion

        #region Service Machine Alerts
        public MachineServiceAlertModel GetServiceMachineAlerts(int assetId, DateTime serviceDate)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetServiceMachineAlerts(this.Credential, assetId, serviceDate);
            }
        }

        /// <summary>
        /// Sends the chosen alert action back to the service; no result is returned.
        /// </summary>
        public void ApplyServiceMachineAlert(MachineServiceAlertModel.ApplyAlert alert)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                svcClient.Proxy.ApplyServiceMachineAlert(this.Credential, alert);
            }
        }
        
        #endregion

        #region Update Pricing
        /// <summary>
        /// The product list goes to the service, and the method returns whatever list comes back.
        /// The caller's list is not changed on this side.
        /// </summary>
        public List<ProductUpdatePricingModel> GetProductsDefaultPricing(List<ProductUpdatePricingModel> products)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetProductsDefaultPricing(this.Credential, products);
            }
        }
        #endregion
        #region Repair Calls
        /// <summary>
        /// Returns the service's technician id for the account unchanged.
        /// </summary>
        public Int32 GetAccountDefaultTechnician(Int32 AccountId)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetAccountDefaultTechnician(this.Credential, AccountId);
            }
        }
        #endregion

        /// <summary>
        /// The audit model is sent in one call, and nothing is returned.
        /// </summary>
        public void SaveAudit(SaveAuditModel audit)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                svcClient.Proxy.SaveAudit(this.Credential, audit);
            }
        }

        #region TransactionCofirm
        public TransactionConfirmSettingsModel GetTransactionConfirmSettings(Int32 transactionId)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetTransactionConfirmSettings(this.Credential, transactionId);
            }
        }

        /// <summary>
        /// Either date may be null and is forwarded as null.
        /// </summary>
        public void UpdateInvTransferEmailExportDates(int invTransferId, DateTime? dateExported, DateTime? dateEmailed)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                svcClient.Proxy.UpdateInvTransferEmailExportDates(this.Credential, invTransferId, dateExported, dateEmailed);
            }
        }
        #endregion

        #region Reports
        public ProductSalesByAccountReport GetProductSalesByAccountReport(Int32 productCategoryId, Int32 productGroupId, Int32 productId, DateTime fromDate, DateTime toDate)
        {
            using (var svcClient = this.GetVendSysServiceClient())
            {
                return svcClient.Proxy.GetProductSalesByAccountReport(this.Credential, productCategoryId, productGroupId, productId, fromDate, toDate);
            }
        }

        /// <summary>
        /// Cached under "NutritionalGroup", with both flags as arguments, so each flag combination
        /// is stored as its own entry.
        /// </summary>
        public List<NutritionalGroupModel> GetNutritionalGroups(bool includeInactive, bool includeNullRow)
        {
            var key = "NutritionalGroup";
            var args = new Object[] { includeInactive, includeNullRow };
            if (QueryCache.Contains(key, args))
            {
                return QueryCache.Get<List<NutritionalGroupModel>>(key, args);
            }

            // On a miss the service list is stored under the same key and flags, then returned.
            using (var svcClient = this.GetVendSysServiceClient())
            {
                var nutritionalGroups = svcClient.Proxy.GetNutritionalGroups(this.Credential, includeInactive, includeNullRow);
                QueryCache.Store(key, args, nutritionalGroups);

                return nutritionalGroups;
            }
        }
        #endregion
    }
}
