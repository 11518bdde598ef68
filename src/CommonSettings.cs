/*
 * Extends AppSettings with two integer settings, shares one lazily created instance, and reloads
 * both values from the configuration file on refresh.
 */
using SLib;

namespace JalneNia.CommonClasses
{
    public class CommonSettings : AppSettings
    {
        private static CommonSettings m_Instance;
        public int TriesReconnectToDataService { get; set; }
        public int CounterRepeatQuery { get; set; }

        /// <summary>
        /// This hides the base Instance, so code that reads AppSettings.Instance gets the base
        /// object, not this one.
        /// </summary>
        public static new CommonSettings Instance
        {
            get
            {
                return m_Instance ?? (m_Instance = new CommonSettings());
            }
        }

        public override void RefreshSettingsFromConfigFile()
        {
            base.RefreshSettingsFromConfigFile();
            TriesReconnectToDataService = ReadValue("TriesReconnectToDataService", 1);
            CounterRepeatQuery = ReadValue("CounterRepeatQuery", 1);
        }
    }
}
