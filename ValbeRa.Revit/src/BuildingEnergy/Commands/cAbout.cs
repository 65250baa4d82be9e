using Ac.Products;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ValbeRa.Revit.BuildingEnergy.Core;

namespace ValbeRa.Revit.BuildingEnergy.Commands
{
    /// <summary>
    /// Shows the package's display name and version.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class cAbout : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Package package = CurrentPackage.Package;
            TaskDialog.Show(
                Ac.Mui.Localization.GetString("commandAbout"),
                $"{package.DisplayName} {package.Definition.VersionMajor}.{package.VersionMinor}.{package.VersionBuild}");
            return Result.Succeeded;
        }
    }
}
