/*
 * Gives typed, read-only access to the core's application-scoped settings. Each property reads the
 * configuration file's value under its own name and falls back to the value in its
 * DefaultSettingValue attribute.
 */
namespace Cytatra.VendSys.Core.Properties
{
    /// <summary>
    /// The core's application settings, as Visual Studio generates them from Settings.settings.
    /// Every service address points at this machine.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that the settings can be read from several
        /// threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/GeocoderService_V04_01.asmx")]
        public string Cytatra_VendSys_Core_TamuGeoservices_GeocoderService_V04_01
        {
            // The indexer key must match the property name exactly, or the lookup fails.
            get { return ((string)(this["Cytatra_VendSys_Core_TamuGeoservices_GeocoderService_V04_01"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8732/maps/api/")]
        public string MapsApiUrl
        {
            // GoogleHelper appends paths such as "geocode/json?..." directly to this value, so it
            // needs its trailing '/'.
            get { return ((string)(this["MapsApiUrl"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string InternetTimeServer
        {
            // Utility.GetInternetTime connects to this host on InternetTimePort.
            get { return ((string)(this["InternetTimeServer"])); }
        }

        /// <summary>
        /// Port 13 is the standard daytime protocol port. There is no setter, so a different port
        /// has to be set in the configuration file.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("13")]
        public int InternetTimePort
        {
            get { return ((int)(this["InternetTimePort"])); }
        }
    }
}
