// Stand-in for the maker's SLib library: settings read from the running program's config file.
using System;
using System.ComponentModel;
using System.Configuration;

namespace SLib
{
    public class AppSettings
    {
        private static AppSettings m_Instance;

        public static AppSettings Instance => m_Instance ?? (m_Instance = new AppSettings());

        /// <summary>Drops the cached appSettings section, so the next read comes from the file.</summary>
        public virtual void RefreshSettingsFromConfigFile()
        {
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>The key's value converted to T, or the default where the key is absent.</summary>
        public T ReadValue<T>(string key, T defaultValue)
        {
            string text = ConfigurationManager.AppSettings[key];
            if (text == null) return defaultValue;
            return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(text);
        }
    }
}
