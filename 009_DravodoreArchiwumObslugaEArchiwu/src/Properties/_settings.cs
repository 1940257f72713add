/*
 * Holds two web service endpoint addresses as read-only application settings, exposed through one
 * shared instance.
 */
using System.Configuration;
using System.Diagnostics;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.14.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that reads from several threads go through one
        /// thread-safe object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application scope gives no setter. The value comes from the application's configuration
        /// file when present, otherwise from the default attribute, and it cannot be changed and
        /// saved at runtime through this class.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8001/iprodwcf/serviceHurt")]
        public string ObslugaEArchiwum_WS_iProd_WebserviceHurt_HurtServiceWcf {
            get {
                // The string key must equal the property name, because the base class looks the
                // setting up by that name.
                return ((string)(this["ObslugaEArchiwum_WS_iProd_WebserviceHurt_HurtServiceWcf"]));
            }
        }
        
        /// <summary>
        /// Same scope and lookup rules as the property above, applied to the second endpoint.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.47/WSiFK_publicTest/WSiFK_public.asmx")]
        public string ObslugaEArchiwum_WSiFK_public_WSiFK_public {
            get {
                return ((string)(this["ObslugaEArchiwum_WSiFK_public_WSiFK_public"]));
            }
        }
    }
}
