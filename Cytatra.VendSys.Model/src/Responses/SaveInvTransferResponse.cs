/*
 * The result of saving an inventory transfer: the saved transfer id, plus pairs that map each
 * detail's old id to its new id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Responses
{
    [DataContract]
    public class SaveInvTransferResponse
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public List<DetailIdRelation> detailIdRelations { get; set; }

        public class DetailIdRelation
        {
            [DataMember]
            public int OldId { get; set; }
            [DataMember]
            public int NewId { get; set; }
        }
    }
}
