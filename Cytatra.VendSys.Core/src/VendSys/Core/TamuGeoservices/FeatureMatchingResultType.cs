namespace Cytatra.VendSys.Core.TamuGeoservices
{
    using System;
    using System.CodeDom.Compiler;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [XmlTypeAttribute(Namespace = "https://geoservices.tamu.edu/")]
    [SerializableAttribute()]
    [FlagsAttribute()]
    public enum FeatureMatchingResultType
    {
        /// <remarks/>
        Unknown = 1,
        /// <remarks/>
        Success = 2,
        /// <remarks/>
        Ambiguous = 4,
        /// <remarks/>
        BrokenTie = 8,
        /// <remarks/>
        Composite = 16,
        /// <remarks/>
        Nearby = 32,
        /// <remarks/>
        LessThanMinimumScore = 64,
        /// <remarks/>
        InvalidFeature = 128,
        /// <remarks/>
        NullFeature = 256,
        /// <remarks/>
        Unmatchable = 512,
        /// <remarks/>
        ExceptionOccurred = 1024,
    }
}
