using System.Diagnostics;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ValbeRa.Revit.BuildingEnergy.Commands
{
    /// <summary>
    /// Opens the update's download address in the default browser.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class commandUpdate : IExternalCommand
    {
        /// <summary>
        /// The download address that the update check at start-up answered.
        /// </summary>
        public static string UpdateUrl = string.Empty;

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Process.Start(UpdateUrl);
            return Result.Succeeded;
        }
    }
}
