/*
 * Carries the editable fields of one transfer, with TransferType typed by the enum from
 * Cytatra.VendSys.Model.Enums rather than an id. Source_RouteId, Dest_RouteId, PeriodId and
 * DateExported are nullable, so each can be absent.
 */
using System;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.Model
{
    public class EditConfirmedTransfersModel
    {
        public int TransferId { get; set; }
        public int AccountId { get; set; }
        public int LocationId { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string PONumber { get; set; }
        public bool PaymentReceived { get; set; }
        public string CheckNumber { get; set; }
        public int CategoryId { get; set; }
        public int? Source_RouteId { get; set; }
        public int? Dest_RouteId { get; set; }
        public TransferType TransferType { get; set; }
        public int? PeriodId { get; set; }
        public DateTime? DateExported { get; set; }
    }
}
