namespace Cytatra.VendSys.Core.TamuGeoservices
{
    using System;
    using System.CodeDom.Compiler;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://geoservices.tamu.edu/")]
    public enum FeatureMatchingSelectionMethod
    {
        
        FeatureClassBased,
        
        UncertaintySingleFeatureArea,
        
        UncertaintyMultiFeatureGraviational,
        
        UncertaintyMultiFeatureTopological,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://geoservices.tamu.edu/")]
    public enum TieHandlingStrategyType
    {
        
        Unknown,
        
        RevertToHierarchy,
        
        FlipACoin,
        
        DynamicFeatureComposition,
        
        RegionalCharacteristics,
        
        ReturnAll,
    }
}
