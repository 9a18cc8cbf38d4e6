/*
 * Reads and writes settings by name through the base class indexer, on one instance wrapped by
 * Synchronized so that all callers share it across threads.
 */
using System.Configuration;

namespace jalteNo.AuthoringTool.Resources
{
    /// <summary>
    /// The program's settings: LastOpenedCoursePath is the user's, LicenseServerUrl is set in the program's .config file.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastOpenedCoursePath
        {
            get { return (string)this["LastOpenedCoursePath"]; }
            // A new value stays in memory until Save is called on the instance.
            set { this["LastOpenedCoursePath"] = value; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("https://www.plimus.com/jsp/validateKey.jsp")]
        public string LicenseServerUrl
        {
            get { return (string)this["LicenseServerUrl"]; }
        }
    }
}
