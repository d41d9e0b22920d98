using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Dashboard
{
    /// <summary>
    /// A widget that can be placed on dashboards: the query it runs and its parameters.
    /// </summary>
    [DataContract]
    public class WidgetModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int WidgetTypeId { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public List<WidgetParameterModel> Parameters { get; set; }
    }
}
