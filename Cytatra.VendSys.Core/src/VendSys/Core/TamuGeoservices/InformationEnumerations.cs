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
    public enum InterpolationType
    {
        /// <remarks/>
        Unknown,
        /// <remarks/>
        LinearInterpolation,
        /// <remarks/>
        ArealInterpolation,        
        /// <remarks/>
        None,
        /// <remarks/>
        NotAttempted,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://geoservices.tamu.edu/")]
    public enum InterpolationSubType
    {
        /// <remarks/>
        Unknown,
        
        // Linear Interpolation Sub-Types

        /// <remarks/>
        LinearInterpolationAddressRange,
        /// <remarks/>
        LinearInterpolationUniformLot,
        /// <remarks/>
        LinearInterpolationActualLot,
        /// <remarks/>
        LinearInterpolationMidPoint,

        // Areal Interpolation Sub-Types

        /// <remarks/>
        ArealInterpolationBoundingBoxCentroid,
        /// <remarks/>
        ArealInterpolationConvexHullCentroid,
        /// <remarks/>
        ArealInterpolationGeometricCentroid,

        // Undefined

        /// <remarks/>
        None,
        /// <remarks/>
        NotAttempted,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://geoservices.tamu.edu/")]
    public enum NAACCRCensusTractCertaintyType
    {
        /// <remarks/>
        Unknown,
        /// <remarks/>
        ResidenceStreetAddress,
        /// <remarks/>
        ResidenceZIPPlus4,
        /// <remarks/>
        ResidenceZIPPlus2,
        /// <remarks/>
        ResidenceZIP,
        /// <remarks/>
        POBoxZIP,
        /// <remarks/>
        ResidenceCityOrZIPWithOneCensusTract,
        /// <remarks/>
        Missing,
        /// <remarks/>
        NotAttempted,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://geoservices.tamu.edu/")]
    public enum CensusYear
    {
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        NineteenNinety,
        /// <remarks/>
        TwoThousand,
        /// <remarks/>
        TwoThousandTen,        
        /// <remarks/>
        AllAvailable,
    }
}
