/*
 * Describes a contact role with an active flag and flags for the duties it covers, such as
 * commission payee, invoice recipient, ordering, AP billing and decision maker.
 */
using System;

namespace Cytatra.VendSys.Model.Account{
    [Serializable()]
    public class AccountContactRoleModel {
        public int Id { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
        public bool IsCommissionPayee { get; set; }
        public bool IsSalesInvoiceRecipient { get; set; }
        public bool IsSalesOrderingPerson { get; set; }
        public bool IsApBillingPerson { get; set; }

        public bool IsDecisionMaker { get; set; }
    }
}
