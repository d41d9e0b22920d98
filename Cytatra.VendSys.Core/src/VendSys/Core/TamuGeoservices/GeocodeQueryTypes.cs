namespace Cytatra.VendSys.Core.TamuGeoservices
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    // Completed-event arguments of the geocoder service's asynchronous calls, in the form the
    // web reference generator gives them; the four calls share one result set.

    [GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public abstract class GeocodeQueryCompletedEventArgs : AsyncCompletedEventArgs {

        private object[] results;

        internal GeocodeQueryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WebServiceGeocodeQueryResultSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebServiceGeocodeQueryResultSet)(this.results[0]));
            }
        }
    }

    public partial class GeocodeAddressNonParsedCompletedEventArgs : GeocodeQueryCompletedEventArgs {

        internal GeocodeAddressNonParsedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) {
        }
    }

    public partial class GeocodeAddressParsedCompletedEventArgs : GeocodeQueryCompletedEventArgs {

        internal GeocodeAddressParsedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) {
        }
    }

    public partial class GeocodeAddressNonParsedAdvancedCompletedEventArgs : GeocodeQueryCompletedEventArgs {

        internal GeocodeAddressNonParsedAdvancedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) {
        }
    }

    public partial class GeocodeAddressParsedAdvancedCompletedEventArgs : GeocodeQueryCompletedEventArgs {

        internal GeocodeAddressParsedAdvancedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) {
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://geoservices.tamu.edu/")]
    public enum QueryStatusCodes {
        Unknown,
        Success,
        Failed,
        InvalidInput,
        ApiKeyInvalid,
    }

    /// <summary>
    /// One match of a geocode query: where the address lies and how well it matched.
    /// </summary>
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="https://geoservices.tamu.edu/")]
    public partial class WebServiceGeocodeQueryResult {

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public double MatchScore { get; set; }

        public FeatureMatchingResultType FeatureMatchingResultType { get; set; }
    }
}
