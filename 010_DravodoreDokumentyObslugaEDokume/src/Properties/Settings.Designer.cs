namespace Dravodor.eDokumenty.ObslugaEDokumenty.Properties {
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>Adres usługi eDokumentyWS; eDokWS zastępuje go adresem z eDokWS_Parametry.WS_Url</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/24EDok/eDokIp.asmx")]
        public string ObslugaEDokumenty_eDokumentyWS_eDokumentyWS {
            get {
                return ((string)(this["ObslugaEDokumenty_eDokumentyWS_eDokumentyWS"]));
            }
        }
    }
}
