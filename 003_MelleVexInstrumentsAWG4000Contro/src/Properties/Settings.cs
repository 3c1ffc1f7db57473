/*
 * Exposes one application-scoped flag through a single shared settings instance.
 */
namespace MelleVex.Instruments.AWG4000.Control.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that concurrent access to it is serialised.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// True when the instrument's PLL reference clock is 25 MHz.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Clock25Mhz
        {
            get
            {
                // There is no setter, so the value comes from the application configuration,
                // falling back to the default True.
                return ((bool)(this["Clock25Mhz"]));
            }
        }
    }
}
