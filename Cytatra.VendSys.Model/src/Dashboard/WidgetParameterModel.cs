using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model.Dashboard
{
    /// <summary>
    /// A named parameter value passed to a widget's query.
    /// </summary>
    [DataContract]
    public class WidgetParameterModel
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Value { get; set; }
    }
}
