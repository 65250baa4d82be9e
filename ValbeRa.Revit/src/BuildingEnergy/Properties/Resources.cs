using System.Drawing;

namespace ValbeRa.Revit.BuildingEnergy.Properties
{
    /// <summary>
    /// The bitmaps embedded from src/BuildingEnergy/Resources.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap BuildingEnergy => Load(nameof(BuildingEnergy));

        internal static Bitmap icon_16x16_Help => Load(nameof(icon_16x16_Help));

        internal static Bitmap icon_16x16_about1 => Load(nameof(icon_16x16_about1));

        internal static Bitmap RecommendedUpdate => Load(nameof(RecommendedUpdate));

        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("ValbeRa.Revit.BuildingEnergy.Resources." + name + ".png"));
        }
    }
}
