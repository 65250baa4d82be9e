using System.IO;
using System.Linq;
using Ac.Products;
using ValbeRa.Revit.BuildingEnergy.Properties;
using ValbeRa.Revit.MenuBuilder;

namespace ValbeRa.Revit.BuildingEnergy.Core
{
    public static class Core
    {
        /// <summary>
        /// Shows the internal menus (the energy calculations per period); false unless set.
        /// </summary>
        public static bool ShowInternalMenues = false;
    }

    public static class CurrentPackage
    {
        public const string ManifestFileName = "PackageContents.xml";

        private static Package _package;

        /// <summary>
        /// The package read from the manifest beside the add-in's assembly; null when there is none.
        /// </summary>
        public static Package Package
        {
            get
            {
                if (_package == null)
                {
                    string path = Path.Combine(Path.GetDirectoryName(typeof(CurrentPackage).Assembly.Location), ManifestFileName);
                    _package = File.Exists(path) ? Ac.Products.Package.Load(path) : null;
                }
                return _package;
            }
        }
    }

    public static class CurrentComponent
    {
        /// <summary>
        /// The id under which the package manifest lists this add-in.
        /// </summary>
        public const string ComponentId = "ValbeRa.Revit.BuildingEnergy";

        /// <summary>
        /// This add-in's component in the current package; null when the package does not list it.
        /// </summary>
        public static Component Component =>
            CurrentPackage.Package?.Components.FirstOrDefault(component => component.Definition.Id == ComponentId);

        public static void SetBitmapForMainButton(DropDownButton dropDownButton, bool updateAvailable)
        {
            dropDownButton.Image = updateAvailable ? Resources.RecommendedUpdate : Resources.BuildingEnergy;
        }
    }
}
