/*
 * Id, description and active flag, marked [Serializable] for runtime serialization.
 */
using System;

namespace Cytatra.VendSys.Model.Account
{
    [Serializable]
    public class AccountSourceModel {
        public int Id { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
    }
}
