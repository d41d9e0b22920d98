namespace Cytatra.VendSys.Core.TamuGeoservices
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[WebServiceBindingAttribute(Name="GeocoderService_V04_01Soap", Namespace="https://geoservices.tamu.edu/")]
	public class GeocoderService_V04_01 : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		private System.Threading.SendOrPostCallback GeocodeAddressParsedOperationCompleted;
		
		private System.Threading.SendOrPostCallback GeocodeAddressParsedAdvancedOperationCompleted;
		
		private System.Threading.SendOrPostCallback GeocodeAddressNonParsedOperationCompleted;
		
		private System.Threading.SendOrPostCallback GeocodeAddressNonParsedAdvancedOperationCompleted;
		
		private bool useDefaultCredentialsSetExplicitly;
		
		public GeocoderService_V04_01() {
			this.Url = global::Cytatra.VendSys.Core.Properties.Settings.Default.Cytatra_VendSys_Core_TamuGeoservices_GeocoderService_V04_01;
			if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
				this.UseDefaultCredentials = true;
				this.useDefaultCredentialsSetExplicitly = false;
			}
			else {
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}
		
		public new string Url {
			get {
				return base.Url;
			}
			set {
				if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
							&& (this.useDefaultCredentialsSetExplicitly == false)) 
							&& (this.IsLocalFileSystemWebService(value) == false))) {
					base.UseDefaultCredentials = false;
				}
				base.Url = value;
			}
		}
		
		public new bool UseDefaultCredentials {
			get {
				return base.UseDefaultCredentials;
			}
			set {
				base.UseDefaultCredentials = value;
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}
		
		public event GeocodeAddressParsedCompletedEventHandler GeocodeAddressParsedCompleted;
		
		public event GeocodeAddressParsedAdvancedCompletedEventHandler GeocodeAddressParsedAdvancedCompleted;
		
		public event GeocodeAddressNonParsedCompletedEventHandler GeocodeAddressNonParsedCompleted;
		
		public event GeocodeAddressNonParsedAdvancedCompletedEventHandler GeocodeAddressNonParsedAdvancedCompleted;
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://geoservices.tamu.edu/GeocodeAddressParsed", RequestNamespace="https://geoservices.tamu.edu/", ResponseNamespace="https://geoservices.tamu.edu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TamuGeoservices.WebServiceGeocodeQueryResultSet GeocodeAddressParsed(string number, string numberFractional, string preDirectional, string preQualifier, string preType, string preArticle, string name, string suffix, string postArticle, string postQualifier, string postDirectional, string suiteType, string suiteNumber, string city, string state, string zip, string apiKey, double version, bool shouldCalculateCensus, TamuGeoservices.CensusYear censusYear, bool shouldReturnReferenceGeometry, bool shouldNotStoreTransactionDetails) {
			object[] results = this.Invoke("GeocodeAddressParsed", new object[] {
						number,
						numberFractional,
						preDirectional,
						preQualifier,
						preType,
						preArticle,
						name,
						suffix,
						postArticle,
						postQualifier,
						postDirectional,
						suiteType,
						suiteNumber,
						city,
						state,
						zip,
						apiKey,
						version,
						shouldCalculateCensus,
						censusYear,
						shouldReturnReferenceGeometry,
						shouldNotStoreTransactionDetails});
			return ((TamuGeoservices.WebServiceGeocodeQueryResultSet)(results[0]));
		}
		
		public void GeocodeAddressParsedAsync(string number, string numberFractional, string preDirectional, string preQualifier, string preType, string preArticle, string name, string suffix, string postArticle, string postQualifier, string postDirectional, string suiteType, string suiteNumber, string city, string state, string zip, string apiKey, double version, bool shouldCalculateCensus, TamuGeoservices.CensusYear censusYear, bool shouldReturnReferenceGeometry, bool shouldNotStoreTransactionDetails) {
			this.GeocodeAddressParsedAsync(number, numberFractional, preDirectional, preQualifier, preType, preArticle, name, suffix, postArticle, postQualifier, postDirectional, suiteType, suiteNumber, city, state, zip, apiKey, version, shouldCalculateCensus, censusYear, shouldReturnReferenceGeometry, shouldNotStoreTransactionDetails, null);
		}
		
		public void GeocodeAddressParsedAsync(string number, string numberFractional, string preDirectional, string preQualifier, string preType, string preArticle, string name, string suffix, string postArticle, string postQualifier, string postDirectional, string suiteType, string suiteNumber, string city, string state, string zip, string apiKey, double version, bool shouldCalculateCensus, TamuGeoservices.CensusYear censusYear, bool shouldReturnReferenceGeometry, bool shouldNotStoreTransactionDetails, object userState) {
			if ((this.GeocodeAddressParsedOperationCompleted == null)) {
				this.GeocodeAddressParsedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeocodeAddressParsedOperationCompleted);
			}
			this.InvokeAsync("GeocodeAddressParsed", new object[] {
						number,
						numberFractional,
						preDirectional,
						preQualifier,
						preType,
						preArticle,
						name,
						suffix,
						postArticle,
						postQualifier,
						postDirectional,
						suiteType,
						suiteNumber,
						city,
						state,
						zip,
						apiKey,
						version,
						shouldCalculateCensus,
						censusYear,
						shouldReturnReferenceGeometry,
						shouldNotStoreTransactionDetails}, this.GeocodeAddressParsedOperationCompleted, userState);
		}
		
		private void OnGeocodeAddressParsedOperationCompleted(object arg) {
			if ((this.GeocodeAddressParsedCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GeocodeAddressParsedCompleted(this, new GeocodeAddressParsedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://geoservices.tamu.edu/GeocodeAddressParsedAdvanced", RequestNamespace="https://geoservices.tamu.edu/", ResponseNamespace="https://geoservices.tamu.edu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TamuGeoservices.WebServiceGeocodeQueryResultSet GeocodeAddressParsedAdvanced(string number, string numberFractional, string preDirectional, string preQualifier, string preType, string preArticle, string name, string suffix, string postArticle, string postQualifier, string postDirectional, string suiteType, string suiteNumber, string city, string state, string zip, bool shouldUseRelaxation, bool shouldUseSubstring, bool shouldUseSoundex, bool shouldUseUncertaintyHierarchy, string relaxableAttributes, string soundexAttributes, string referenceSources, string apiKey, double version, bool shouldCalculateCensus, TamuGeoservices.CensusYear censusYear, bool shouldReturnReferenceGeometry, bool shouldNotStoreTransactionDetails) {
			object[] results = this.Invoke("GeocodeAddressParsedAdvanced", new object[] {
						number,
						numberFractional,
						preDirectional,
						preQualifier,
						preType,
						preArticle,
						name,
						suffix,
						postArticle,
						postQualifier,
						postDirectional,
						suiteType,
						suiteNumber,
						city,
						state,
						zip,
						shouldUseRelaxation,
						shouldUseSubstring,
						shouldUseSoundex,
						shouldUseUncertaintyHierarchy,
						relaxableAttributes,
						soundexAttributes,
						referenceSources,
						apiKey,
						version,
						shouldCalculateCensus,
						censusYear,
						shouldReturnReferenceGeometry,
						shouldNotStoreTransactionDetails});
			return ((TamuGeoservices.WebServiceGeocodeQueryResultSet)(results[0]));
		}
		
		public void GeocodeAddressParsedAdvancedAsync(string number, string numberFractional, string preDirectional, string preQualifier, string preType, string preArticle, string name, string suffix, string postArticle, string postQualifier, string postDirectional, string suiteType, string suiteNumber, string city, string state, string zip, bool shouldUseRelaxation, bool shouldUseSubstring, bool shouldUseSoundex, bool shouldUseUncertaintyHierarchy, string relaxableAttributes, string soundexAttributes, string referenceSources, string apiKey, double version, bool shouldCalculateCensus, TamuGeoservices.CensusYear censusYear, bool shouldReturnReferenceGeometry, bool shouldNotStoreTransactionDetails) {
			this.GeocodeAddressParsedAdvancedAsync(number, numberFractional, preDirectional, preQualifier, preType, preArticle, name, suffix, postArticle, postQualifier, postDirectional, suiteType, suiteNumber, city, state, zip, shouldUseRelaxation, shouldUseSubstring, shouldUseSoundex, shouldUseUncertaintyHierarchy, relaxableAttributes, soundexAttributes, referenceSources, apiKey, version, shouldCalculateCensus, censusYear, shouldReturnReferenceGeometry, shouldNotStoreTransactionDetails, null);
		}
		
		public void GeocodeAddressParsedAdvancedAsync(string number, string numberFractional, string preDirectional, string preQualifier, string preType, string preArticle, string name, string suffix, string postArticle, string postQualifier, string postDirectional, string suiteType, string suiteNumber, string city, string state, string zip, bool shouldUseRelaxation, bool shouldUseSubstring, bool shouldUseSoundex, bool shouldUseUncertaintyHierarchy, string relaxableAttributes, string soundexAttributes, string referenceSources, string apiKey, double version, bool shouldCalculateCensus, TamuGeoservices.CensusYear censusYear, bool shouldReturnReferenceGeometry, bool shouldNotStoreTransactionDetails, object userState) {
			if ((this.GeocodeAddressParsedAdvancedOperationCompleted == null)) {
				this.GeocodeAddressParsedAdvancedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeocodeAddressParsedAdvancedOperationCompleted);
			}
			this.InvokeAsync("GeocodeAddressParsedAdvanced", new object[] {
						number,
						numberFractional,
						preDirectional,
						preQualifier,
						preType,
						preArticle,
						name,
						suffix,
						postArticle,
						postQualifier,
						postDirectional,
						suiteType,
						suiteNumber,
						city,
						state,
						zip,
						shouldUseRelaxation,
						shouldUseSubstring,
						shouldUseSoundex,
						shouldUseUncertaintyHierarchy,
						relaxableAttributes,
						soundexAttributes,
						referenceSources,
						apiKey,
						version,
						shouldCalculateCensus,
						censusYear,
						shouldReturnReferenceGeometry,
						shouldNotStoreTransactionDetails}, this.GeocodeAddressParsedAdvancedOperationCompleted, userState);
		}
		
		private void OnGeocodeAddressParsedAdvancedOperationCompleted(object arg) {
			if ((this.GeocodeAddressParsedAdvancedCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GeocodeAddressParsedAdvancedCompleted(this, new GeocodeAddressParsedAdvancedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://geoservices.tamu.edu/GeocodeAddressNonParsed", RequestNamespace="https://geoservices.tamu.edu/", ResponseNamespace="https://geoservices.tamu.edu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TamuGeoservices.WebServiceGeocodeQueryResultSet GeocodeAddressNonParsed(string streetAddress, string city, string state, string zip, string apiKey, double version, bool shouldCalculateCensus, TamuGeoservices.CensusYear censusYear, bool shouldReturnReferenceGeometry, bool shouldNotStoreTransactionDetails) {
			object[] results = this.Invoke("GeocodeAddressNonParsed", new object[] {
						streetAddress,
						city,
						state,
						zip,
						apiKey,
						version,
						shouldCalculateCensus,
						censusYear,
						shouldReturnReferenceGeometry,
						shouldNotStoreTransactionDetails});
			return ((TamuGeoservices.WebServiceGeocodeQueryResultSet)(results[0]));
		}
		
		public void GeocodeAddressNonParsedAsync(string streetAddress, string city, string state, string zip, string apiKey, double version, bool shouldCalculateCensus, TamuGeoservices.CensusYear censusYear, bool shouldReturnReferenceGeometry, bool shouldNotStoreTransactionDetails) {
			this.GeocodeAddressNonParsedAsync(streetAddress, city, state, zip, apiKey, version, shouldCalculateCensus, censusYear, shouldReturnReferenceGeometry, shouldNotStoreTransactionDetails, null);
		}
		
		public void GeocodeAddressNonParsedAsync(string streetAddress, string city, string state, string zip, string apiKey, double version, bool shouldCalculateCensus, TamuGeoservices.CensusYear censusYear, bool shouldReturnReferenceGeometry, bool shouldNotStoreTransactionDetails, object userState) {
			if ((this.GeocodeAddressNonParsedOperationCompleted == null)) {
				this.GeocodeAddressNonParsedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeocodeAddressNonParsedOperationCompleted);
			}
			this.InvokeAsync("GeocodeAddressNonParsed", new object[] {
						streetAddress,
						city,
						state,
						zip,
						apiKey,
						version,
						shouldCalculateCensus,
						censusYear,
						shouldReturnReferenceGeometry,
						shouldNotStoreTransactionDetails}, this.GeocodeAddressNonParsedOperationCompleted, userState);
		}
		
		private void OnGeocodeAddressNonParsedOperationCompleted(object arg) {
			if ((this.GeocodeAddressNonParsedCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GeocodeAddressNonParsedCompleted(this, new GeocodeAddressNonParsedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://geoservices.tamu.edu/GeocodeAddressNonParsedAdvanced", RequestNamespace="https://geoservices.tamu.edu/", ResponseNamespace="https://geoservices.tamu.edu/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public TamuGeoservices.WebServiceGeocodeQueryResultSet GeocodeAddressNonParsedAdvanced(string streetAddress, string city, string state, string zip, string country, bool shouldUseRelaxation, bool shouldUseSubstring, bool shouldUseSoundex, bool shouldUseUncertaintyHierarchy, string relaxableAttributes, string soundexAttributes, string referenceSources, string apiKey, double version, bool shouldCalculateCensus, TamuGeoservices.CensusYear censusYear, bool shouldReturnReferenceGeometry, bool shouldNotStoreTransactionDetails) {
			object[] results = this.Invoke("GeocodeAddressNonParsedAdvanced", new object[] {
						streetAddress,
						city,
						state,
						zip,
						country,
						shouldUseRelaxation,
						shouldUseSubstring,
						shouldUseSoundex,
						shouldUseUncertaintyHierarchy,
						relaxableAttributes,
						soundexAttributes,
						referenceSources,
						apiKey,
						version,
						shouldCalculateCensus,
						censusYear,
						shouldReturnReferenceGeometry,
						shouldNotStoreTransactionDetails});
			return ((TamuGeoservices.WebServiceGeocodeQueryResultSet)(results[0]));
		}
		
		public void GeocodeAddressNonParsedAdvancedAsync(string streetAddress, string city, string state, string zip, string country, bool shouldUseRelaxation, bool shouldUseSubstring, bool shouldUseSoundex, bool shouldUseUncertaintyHierarchy, string relaxableAttributes, string soundexAttributes, string referenceSources, string apiKey, double version, bool shouldCalculateCensus, TamuGeoservices.CensusYear censusYear, bool shouldReturnReferenceGeometry, bool shouldNotStoreTransactionDetails) {
			this.GeocodeAddressNonParsedAdvancedAsync(streetAddress, city, state, zip, country, shouldUseRelaxation, shouldUseSubstring, shouldUseSoundex, shouldUseUncertaintyHierarchy, relaxableAttributes, soundexAttributes, referenceSources, apiKey, version, shouldCalculateCensus, censusYear, shouldReturnReferenceGeometry, shouldNotStoreTransactionDetails, null);
		}
		
		public void GeocodeAddressNonParsedAdvancedAsync(string streetAddress, string city, string state, string zip, string country, bool shouldUseRelaxation, bool shouldUseSubstring, bool shouldUseSoundex, bool shouldUseUncertaintyHierarchy, string relaxableAttributes, string soundexAttributes, string referenceSources, string apiKey, double version, bool shouldCalculateCensus, TamuGeoservices.CensusYear censusYear, bool shouldReturnReferenceGeometry, bool shouldNotStoreTransactionDetails, object userState) {
			if ((this.GeocodeAddressNonParsedAdvancedOperationCompleted == null)) {
				this.GeocodeAddressNonParsedAdvancedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeocodeAddressNonParsedAdvancedOperationCompleted);
			}
			this.InvokeAsync("GeocodeAddressNonParsedAdvanced", new object[] {
						streetAddress,
						city,
						state,
						zip,
						country,
						shouldUseRelaxation,
						shouldUseSubstring,
						shouldUseSoundex,
						shouldUseUncertaintyHierarchy,
						relaxableAttributes,
						soundexAttributes,
						referenceSources,
						apiKey,
						version,
						shouldCalculateCensus,
						censusYear,
						shouldReturnReferenceGeometry,
						shouldNotStoreTransactionDetails}, this.GeocodeAddressNonParsedAdvancedOperationCompleted, userState);
		}
		
		private void OnGeocodeAddressNonParsedAdvancedOperationCompleted(object arg) {
			if ((this.GeocodeAddressNonParsedAdvancedCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GeocodeAddressNonParsedAdvancedCompleted(this, new GeocodeAddressNonParsedAdvancedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		public new void CancelAsync(object userState) {
			base.CancelAsync(userState);
		}
		
		private bool IsLocalFileSystemWebService(string url) {
			if (((url == null) 
						|| (url == string.Empty))) {
				return false;
			}
			System.Uri wsUri = new System.Uri(url);
			if (((wsUri.Port >= 1024) 
						&& (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
				return true;
			}
			return false;
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="https://geoservices.tamu.edu/")]
	public class WebServiceGeocodeQueryResultSet {
		
		private double versionField;
		
		private string transactionIdField;
		
		private QueryStatusCodes queryStatusCodesField;
		
		private WebServiceGeocodeQueryResult[] webServiceGeocodeQueryResultsField;
		
		private string queryStatusCodeNameField;
		
		private int queryStatusCodeValueField;
		
		private string timeTakenField;
		
		private bool exceptionOccurredField;
		
		private string errorMessageField;
		
		private bool iIsPreParsedField;
		
		private string iNonParsedStreetAddressField;
		
		private string iNumberField;
		
		private string iNumberFractionalField;
		
		private string iPreDirectionalField;
		
		private string iPreTypeField;
		
		private string iPreQualifierField;
		
		private string iPreArticleField;
		
		private string iNameField;
		
		private string iSuffixField;
		
		private string iPostArticleField;
		
		private string iPostQualifierField;
		
		private string iPostDirectionalField;
		
		private string iSuiteTypeField;
		
		private string iSuiteNumberField;
		
		private string iCityField;
		
		private string iConsolidatedCityField;
		
		private string iMinorCivilDivisionField;
		
		private string iCountySubRegionField;
		
		private string iCountyField;
		
		private string iStateField;
		
		private string iZipField;
		
		private string iZipPlus1Field;
		
		private string iZipPlus2Field;
		
		private string iZipPlus3Field;
		
		private string iZipPlus4Field;
		
		private string iZipPlus5Field;
		
		private string iPostOfficeBoxTypeField;
		
		private string iPostOfficeBoxNumberField;
		
		private FeatureMatchingResultType featureMatchingResultTypeField;
		
		private int featureMatchingResultCountField;
		
		public double Version {
			get {
				return this.versionField;
			}
			set {
				this.versionField = value;
			}
		}
		
		public string TransactionId {
			get {
				return this.transactionIdField;
			}
			set {
				this.transactionIdField = value;
			}
		}
		
		public QueryStatusCodes QueryStatusCodes {
			get {
				return this.queryStatusCodesField;
			}
			set {
				this.queryStatusCodesField = value;
			}
		}
		
		public WebServiceGeocodeQueryResult[] WebServiceGeocodeQueryResults {
			get {
				return this.webServiceGeocodeQueryResultsField;
			}
			set {
				this.webServiceGeocodeQueryResultsField = value;
			}
		}
		
		public string QueryStatusCodeName {
			get {
				return this.queryStatusCodeNameField;
			}
			set {
				this.queryStatusCodeNameField = value;
			}
		}
		
		public int QueryStatusCodeValue {
			get {
				return this.queryStatusCodeValueField;
			}
			set {
				this.queryStatusCodeValueField = value;
			}
		}
		
		public string TimeTaken {
			get {
				return this.timeTakenField;
			}
			set {
				this.timeTakenField = value;
			}
		}
		
		public bool ExceptionOccurred {
			get {
				return this.exceptionOccurredField;
			}
			set {
				this.exceptionOccurredField = value;
			}
		}
		
		public string ErrorMessage {
			get {
				return this.errorMessageField;
			}
			set {
				this.errorMessageField = value;
			}
		}
		
		public bool IIsPreParsed {
			get {
				return this.iIsPreParsedField;
			}
			set {
				this.iIsPreParsedField = value;
			}
		}
		
		public string INonParsedStreetAddress {
			get {
				return this.iNonParsedStreetAddressField;
			}
			set {
				this.iNonParsedStreetAddressField = value;
			}
		}
		
		public string INumber {
			get {
				return this.iNumberField;
			}
			set {
				this.iNumberField = value;
			}
		}
		
		public string INumberFractional {
			get {
				return this.iNumberFractionalField;
			}
			set {
				this.iNumberFractionalField = value;
			}
		}
		
		public string IPreDirectional {
			get {
				return this.iPreDirectionalField;
			}
			set {
				this.iPreDirectionalField = value;
			}
		}
		
		public string IPreType {
			get {
				return this.iPreTypeField;
			}
			set {
				this.iPreTypeField = value;
			}
		}
		
		public string IPreQualifier {
			get {
				return this.iPreQualifierField;
			}
			set {
				this.iPreQualifierField = value;
			}
		}
		
		public string IPreArticle {
			get {
				return this.iPreArticleField;
			}
			set {
				this.iPreArticleField = value;
			}
		}
		
		public string IName {
			get {
				return this.iNameField;
			}
			set {
				this.iNameField = value;
			}
		}
		
		public string ISuffix {
			get {
				return this.iSuffixField;
			}
			set {
				this.iSuffixField = value;
			}
		}
		
		public string IPostArticle {
			get {
				return this.iPostArticleField;
			}
			set {
				this.iPostArticleField = value;
			}
		}
		
		public string IPostQualifier {
			get {
				return this.iPostQualifierField;
			}
			set {
				this.iPostQualifierField = value;
			}
		}
		
		public string IPostDirectional {
			get {
				return this.iPostDirectionalField;
			}
			set {
				this.iPostDirectionalField = value;
			}
		}
		
		public string ISuiteType {
			get {
				return this.iSuiteTypeField;
			}
			set {
				this.iSuiteTypeField = value;
			}
		}
		
		public string ISuiteNumber {
			get {
				return this.iSuiteNumberField;
			}
			set {
				this.iSuiteNumberField = value;
			}
		}
		
		public string ICity {
			get {
				return this.iCityField;
			}
			set {
				this.iCityField = value;
			}
		}
		
		public string IConsolidatedCity {
			get {
				return this.iConsolidatedCityField;
			}
			set {
				this.iConsolidatedCityField = value;
			}
		}
		
		public string IMinorCivilDivision {
			get {
				return this.iMinorCivilDivisionField;
			}
			set {
				this.iMinorCivilDivisionField = value;
			}
		}
		
		public string ICountySubRegion {
			get {
				return this.iCountySubRegionField;
			}
			set {
				this.iCountySubRegionField = value;
			}
		}
		
		public string ICounty {
			get {
				return this.iCountyField;
			}
			set {
				this.iCountyField = value;
			}
		}
		
		public string IState {
			get {
				return this.iStateField;
			}
			set {
				this.iStateField = value;
			}
		}
		
		public string IZip {
			get {
				return this.iZipField;
			}
			set {
				this.iZipField = value;
			}
		}
		
		public string IZipPlus1 {
			get {
				return this.iZipPlus1Field;
			}
			set {
				this.iZipPlus1Field = value;
			}
		}
		
		public string IZipPlus2 {
			get {
				return this.iZipPlus2Field;
			}
			set {
				this.iZipPlus2Field = value;
			}
		}
		
		public string IZipPlus3 {
			get {
				return this.iZipPlus3Field;
			}
			set {
				this.iZipPlus3Field = value;
			}
		}
		
		public string IZipPlus4 {
			get {
				return this.iZipPlus4Field;
			}
			set {
				this.iZipPlus4Field = value;
			}
		}
		
		public string IZipPlus5 {
			get {
				return this.iZipPlus5Field;
			}
			set {
				this.iZipPlus5Field = value;
			}
		}
		
		public string IPostOfficeBoxType {
			get {
				return this.iPostOfficeBoxTypeField;
			}
			set {
				this.iPostOfficeBoxTypeField = value;
			}
		}
		
		public string IPostOfficeBoxNumber {
			get {
				return this.iPostOfficeBoxNumberField;
			}
			set {
				this.iPostOfficeBoxNumberField = value;
			}
		}
		
		public FeatureMatchingResultType FeatureMatchingResultType {
			get {
				return this.featureMatchingResultTypeField;
			}
			set {
				this.featureMatchingResultTypeField = value;
			}
		}
		
		public int FeatureMatchingResultCount {
			get {
				return this.featureMatchingResultCountField;
			}
			set {
				this.featureMatchingResultCountField = value;
			}
		}
	}
}
