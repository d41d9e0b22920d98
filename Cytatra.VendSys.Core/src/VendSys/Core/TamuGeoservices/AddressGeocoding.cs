namespace Cytatra.VendSys.Core.TamuGeoservices
{
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GeocodeAddressNonParsedCompletedEventHandler(object sender, GeocodeAddressNonParsedCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GeocodeAddressParsedCompletedEventHandler(object sender, GeocodeAddressParsedCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GeocodeAddressNonParsedAdvancedCompletedEventHandler(object sender, GeocodeAddressNonParsedAdvancedCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void GeocodeAddressParsedAdvancedCompletedEventHandler(object sender, GeocodeAddressParsedAdvancedCompletedEventArgs e);
}
