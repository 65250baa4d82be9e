using ValbeRa.Revit.BuildingEnergy.Core;

namespace ValbeRa.Revit.BuildingEnergy.Applications
{
    public static class CheckCurrentPackageAndSoftware
    {
        /// <summary>
        /// True when the package manifest is found and lists this add-in's component.
        /// </summary>
        public static bool Check()
        {
            return CurrentComponent.Component != null;
        }
    }
}
