/*
 * Holds one printed line of an inventory transfer sheet, with an optional temperature and lot
 * number, and works out the extended cost when none is given.
 */
namespace Cytatra.VendSys.UserInterface
{
    public class InvTransferSheetLineItem
    {
        public string Category { get; set; }

        public string Group { get; set; }

        public string Number { get; set; }

        public string Description { get; set; }

        public string Package { get; set; }

        public int Qty { get; set; }

        public decimal Cost { get; set; }

        public decimal ExtendedCost { get; set; }

        public string WarehouseSection { get; set; }

        public string WarehouseLocation { get; set; }

        public decimal? Temperature { get; set; }

        public string LotNumber { get; set; }

        public InvTransferSheetLineItem(string category, string group, string number, string description, string package, int qty, decimal cost,
            decimal extendedCost, string warehouseSection, string warehouseLocation, decimal? temperature, string lotNumber)
        {
            this.Category = category;
            this.Group = group;
            this.Number = number;
            this.Description = description;
            this.Package = package;
            this.Qty = qty;
            this.Cost = cost;
            this.WarehouseSection = warehouseSection;
            this.WarehouseLocation = warehouseLocation;
            this.Temperature = temperature;
            this.LotNumber = lotNumber;
            // This is assigned last so that Qty and Cost are already set. A zero extended cost is
            // replaced by Qty times Cost: Qty 3 and Cost 1.50 give 4.50. Any non-zero value is
            // kept as given, even when it differs from that product.
            this.ExtendedCost = (extendedCost == 0 ? Qty * Cost : extendedCost);
        }
    }
}
