/*
 * Records one dated product movement in a warehouse, with quantities in and out and the running
 * balance, each kept in packages and singles, plus a note and package description.
 */
namespace Cytatra.VendSys.Model.Inventory
{
    using System;

    public class WarehouseProductAuditModel
    {
        public DateTime Date { get; set; }
        public int Id { get; set; }

        public int InPackages { get; set; }

        public int InSingles { get; set; }

        public int OutPackages { get; set; }

        public int OutSingles { get; set; }

        public int RunningQtyPackages { get; set; }

        public int RunningQtySingles { get; set; }

        public string Note { get; set; }

        public string PackageDescription { get; set; }
    }
}
