using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Dashboard
{
    /// <summary>
    /// A widget type (Id is its WidgetType number) with the name it is shown under.
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class WidgetTypeDisplayModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
