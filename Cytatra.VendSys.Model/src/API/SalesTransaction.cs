/*
 * Describes a sales invoice or order header with account and warehouse ids, optional order, route,
 * location and category ids, transaction and delivery dates, status and type codes, notes, PO
 * number, and its detail lines. Each SalesTransactionDetail line names a product by number and an
 * optional package id, and carries quantities, package and extended prices, tax and cost.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.API {

    public class SalesTransaction {

        public     int       Id                    { get; set; }
        public     int?      OrderId               { get; set; }
        public     string    InvoiceNumber         { get; set; }
        public     int?      RouteId               { get; set; }
        public     bool      HasArProcessNote      { get; set; }
        /// <summary>
        /// Type and status are raw integers, and no enum constrains their values here.
        /// </summary>
        public     int       TransactionType       { get; set; }
        public     int       StatusCode            { get; set; }
        public     DateTime  TransactionDate       { get; set; }
        public     DateTime  DeliveryDate          { get; set; }
        public     int       WarehouseId           { get; set; }
        public     int       AccountId             { get; set; }
        public     int?      LocationId            { get; set; }
        public     string    DeliveryInstructions  { get; set; }
        public     string    Notes                 { get; set; }
        public     string    PONumber              { get; set; }
        public     int?      TransactionCategoryId { get; set; }
        /// <summary>
        /// Nothing here creates this list, so it is null until assigned.
        /// </summary>
        public     List<SalesTransactionDetail> Details   { get; set; }
    }

    // ********************************
    // * SALES Invoice/Order Products *
    // ********************************
    public class SalesTransactionDetail {

        public  int       DetailId            { get; set; }
        public  string    ProductNumber       { get; set; }
        public  int?      ProductPackageId    { get; set; }
        public  int       PackageUnits        { get; set; }
        /// <summary>
        /// Qty and OrderQty are both nullable, so a line may carry either count, both or neither.
        /// </summary>
        public  int?      Qty                 { get; set; }
        public  int?      OrderQty            { get; set; }
        public  decimal   PackagePrice        { get; set; }
        public  decimal   ExtendedPrice       { get; set; }
        public  decimal   Tax                 { get; set; }
        public  decimal   Cost                { get; set; }
    }
}
