using System.Configuration;

namespace ValbeRa.Utilities.AppDomainUtils
{
    public static class ConfigAppDomain
    {
        /// <summary>
        /// The two-letter language under the appSettings key Language of the current AppDomain's
        /// configuration, else defaultLanguage.
        /// </summary>
        public static string GetDesiredLanguage(string defaultLanguage)
        {
            string language = ConfigurationManager.AppSettings["Language"]?.Trim();
            return language?.Length >= 2 ? language.Substring(0, 2).ToLowerInvariant() : defaultLanguage;
        }
    }
}
