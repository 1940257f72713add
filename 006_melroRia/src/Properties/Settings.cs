namespace melroRia.Properties
{
    /// <summary>
    /// Ustawienia programu (sekcja applicationSettings w melroRia.exe.config).
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UzywacProxy
        {
            get { return ((bool)(this["UzywacProxy"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyAdres
        {
            get { return ((string)(this["ProxyAdres"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8080")]
        public int ProxyPort
        {
            get { return ((int)(this["ProxyPort"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyUzytkownik
        {
            get { return ((string)(this["ProxyUzytkownik"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyHasloUzytkownika
        {
            get { return ((string)(this["ProxyHasloUzytkownika"])); }
        }

        /// <summary>
        /// Serwer SMTP raportu z działania automatu.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("smtp.mail.example")]
        public string SerwerSMTP
        {
            get { return ((string)(this["SerwerSMTP"])); }
        }
    }
}
