using System;
using ValbeRa.CommonControls.HelperClasses;

namespace ValbeRa.Revit.Extentions.AppVerCheckUtils
{
    /// <summary>
    /// Asks the update service for the newest version of a package. The service's address is
    /// taken from the environment variable VALBERA_UPDATE_URL; it answers, for each package id,
    /// {package id}.json: { "Version": "major.minor.build", "Url": "download address" }.
    /// </summary>
    public static class VersionCheck
    {
        public const string UpdateServiceVariable = "VALBERA_UPDATE_URL";

        private class UpdateAnswer
        {
            public string Version { get; set; }
            public string Url { get; set; }
        }

        /// <summary>
        /// Sets url to the download address that the service answers and returns true when its
        /// version is newer than the running one. Returns false when no service is set, or it
        /// cannot be reached, or its answer is unreadable.
        /// </summary>
        public static bool IsUpdateRequiredForCurrentBuild(
            string appShortName,
            ref string url,
            string packageId,
            int versionMinor,
            int versionMajor,
            int versionBuild)
        {
            string service = Environment.GetEnvironmentVariable(UpdateServiceVariable);
            if (string.IsNullOrWhiteSpace(service))
            {
                return false;
            }

            try
            {
                UpdateAnswer answer = JsonDeserializer<UpdateAnswer>.DeserializeJsonFromUrl(service.TrimEnd('/') + "/" + packageId + ".json");
                if (answer?.Version == null)
                {
                    return false;
                }
                url = answer.Url;
                return new Version(answer.Version) > new Version(versionMajor, versionMinor, versionBuild);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The update entry's caption; for a package of several components it names the package.
        /// </summary>
        public static string GetUpdateFunctionName(int componentCount, string packageDisplayName)
        {
            if (componentCount > 1)
            {
                return string.Format(Ac.Mui.Localization.GetString("commandUpdatePackage", "Update {0}"), packageDisplayName);
            }
            return Ac.Mui.Localization.GetString("commandUpdate", "Update");
        }
    }
}
