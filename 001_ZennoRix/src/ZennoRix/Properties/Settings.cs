using System.Configuration;

namespace ZennoRix.Properties
{
    /// <summary>The program's settings, kept in ZennoRix.exe.config.</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one instance so that all threads share a thread-safe settings
        /// object.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Application-scoped, so it is read-only at run time; the default address applies when the
        /// config file gives none.
        /// </summary>
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://127.0.0.1:8731/Index.asmx")]
        public string 货运发_WS_Index
        {
            get { return ((string)(this["货运发_WS_Index"])); }
        }
    }
}
