/*
 * Carries one line of an inventory transfer sheet that spans several transfers. The item,
 * quantity, cost and warehouse fields go to InvTransferSheetLineItem, and the transfer's date,
 * type, id, source, destination, their labels and a section are kept on this class.
 */
using System;

namespace Cytatra.VendSys.UserInterface.Classes
{
    public class MultiInvTransferSheetLineItem : InvTransferSheetLineItem
    {
        /// <summary>
        /// The two last base arguments are always passed as null. The per-transfer values set below
        /// live only on this subclass, all as settable properties.
        /// </summary>
        public MultiInvTransferSheetLineItem(String category, String group, String number, String description, String package, int qty, decimal cost, decimal extendedCost, String warehouseSection, String warehouseLocation, DateTime transferDate, String transferType, int transferId, String source, String destination, String sourceLabel, String destinationLabel, String section)
            : base(category, group, number, description, package, qty, cost, extendedCost, warehouseSection, warehouseLocation, null, null)
        {
            TransferDate = transferDate;
            TransferType = transferType;
            TransferId = transferId;
            Source = source;
            Destination = destination;
            SourceLabel = sourceLabel;
            DestinationLabel = destinationLabel;
            Section = section;
        }

        public DateTime TransferDate { get; set; }
        public String TransferType { get; set; }
        public int TransferId { get; set; }
        public String Source { get; set; }
        public String Destination { get; set; }
        public String SourceLabel { get; set; }
        public String DestinationLabel { get; set; }
        public String Section { get; set; }
    }
}
