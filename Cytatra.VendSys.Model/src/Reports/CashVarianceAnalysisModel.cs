/*
 * Models a cash variance analysis as a tree four levels deep. The outer object is one warehouse
 * with totals, its Routes list holds route rows, each route's Assets list holds asset rows, and
 * each asset's Restocks list holds single restock visits. Route and asset rows repeat the
 * warehouse's set of count and money totals. Child rows also carry the ids of their parents:
 * WarehouseId, RouteId and AssetId. No member has logic, and no list is initialized, so each list
 * is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Reports
{
    public class CashVarianceAnalysisModel
    {
        /// <summary>
        /// One route's totals within a warehouse. Assets holds the per-asset breakdown.
        /// </summary>
        public class CashVarianceAnalysisRoute
        {
            public int WarehouseId { get; set; }

            public int RouteId { get; set; }

            public string Route { get; set; }

            public int Collects { get; set; }

            public int ResetErrors { get; set; }

            public decimal Reliability { get; set; }

            public decimal MeteredSales { get; set; }

            public decimal RecReceipts { get; set; }

            public decimal CashAdj { get; set; }

            public decimal RawCashLoss { get; set; }

            public decimal RawLossPercentage { get; set; }

            public decimal AdjCashLoss { get; set; }

            public decimal LossPercentage { get; set; }

            public decimal TotalReceipts { get; set; }

            public decimal UnReconciledReceipts { get; set; }

            public decimal TotalCashAdj { get; set; }

            public List<CashVarianceAnalysisAsset> Assets { get; set; }
        }

        /// <summary>
        /// One asset's totals within a route. Restocks holds the restock visits behind them.
        /// </summary>
        public class CashVarianceAnalysisAsset
        {
            public int WarehouseId { get; set; }

            public int RouteId { get; set; }

            public int AssetId { get; set; }

            public string AssetNumber { get; set; }

            public string Model { get; set; }

            public string Account { get; set; }

            public int Collects { get; set; }

            public int ResetErrors { get; set; }

            public decimal Reliability { get; set; }

            public decimal MeteredSales { get; set; }

            public decimal RecReceipts { get; set; }

            public decimal CashAdj { get; set; }

            public decimal RawCashLoss { get; set; }

            public decimal RawLossPercentage { get; set; }

            public decimal AdjCashLoss { get; set; }

            public decimal LossPercentage { get; set; }

            public decimal TotalReceipts { get; set; }

            public decimal UnReconciledReceipts { get; set; }

            public decimal TotalCashAdj { get; set; }

            public List<CashVarianceAnalysisRestock> Restocks { get; set; }
        }

        /// <summary>
        /// One restock visit for an asset. It holds the sales meter reading, the previous reading,
        /// the last collect id, and the receipts and cash adjustment of that visit.
        /// </summary>
        public class CashVarianceAnalysisRestock
        {
            public int WarehouseId { get; set; }

            public int RouteId { get; set; }

            public int AssetId { get; set; }

            public int RestockId { get; set; }

            public DateTime DateTimeServiced { get; set; }

            public int LastCollectId { get; set; }

            public decimal SalesMeter { get; set; }

            public decimal LastSalesMeter { get; set; }

            /// <summary>
            /// This date is nullable, unlike DateTimeServiced, so a restock may have no roll-up
            /// date.
            /// </summary>
            public DateTime? RollUpDate { get; set; }

            public decimal MeteredSales { get; set; }

            public decimal Receipts { get; set; }

            public decimal CashAdj { get; set; }

            public int CashMeterReset { get; set; }

            public string Error { get; set; }
        }

        public int WarehouseId { get; set; }

        public string Warehouse { get; set; }

        public int Collects { get; set; }

        public int ResetErrors { get; set; }

        public decimal Reliability { get; set; }

        public decimal MeteredSales { get; set; }

        public decimal RecReceipts { get; set; }

        public decimal CashAdj { get; set; }

        public decimal RawCashLoss { get; set; }

        /// <summary>
        /// At the warehouse level the percentages are named RawCashLossPercentage and
        /// LossPrecentage. Route and asset rows use RawLossPercentage and LossPercentage, so code
        /// that copies or binds fields by name must use each class's own spelling.
        /// </summary>
        public decimal RawCashLossPercentage { get; set; }

        public decimal AdjCashLoss { get; set; }

        public decimal LossPrecentage { get; set; }

        public decimal TotalReceipts { get; set; }

        public decimal UnReconciledReceipts { get; set; }

        public decimal TotalCashAdj { get; set; }

        /// <summary>
        /// This list is not initialized, so it is null until assigned.
        /// </summary>
        public List<CashVarianceAnalysisRoute> Routes { get; set; }
    }
}
