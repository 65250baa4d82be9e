// Stand-in for the maker's Ac.AppApi.v3_0_2 library: the docable menu that an add-in hands its
// launcher, and Ac.WpfControls' IntegerUpDown, which the project only constructs.
using System.Collections.Generic;
using System.Drawing;
using Autodesk.Revit.UI;

namespace Ac.AppApi.v3_0_2.Controllers.Interfaces
{
    public interface IDocableMenuCreator
    {
        Models.Menu.DocableMenu CreateDocableAplicationMenus(UIApplication uiApp);
    }
}

namespace Ac.AppApi.v3_0_2.Models.Menu
{
    public class DocableMenu
    {
        public List<DocableMenuGroup> MenuGroups { get; } = new List<DocableMenuGroup>();
    }

    public class DocableMenuGroupDefinition
    {
        public string Text { get; set; }
    }

    public class DocableMenuGroup
    {
        public DocableMenuGroupDefinition Definition { get; } = new DocableMenuGroupDefinition();

        public List<DockableMenuItem> MenuItems { get; } = new List<DockableMenuItem>();
    }

    public class DockableMenuItem
    {
        public DockableMenuItem(string id, string text, string assemblyPath, string className, Bitmap image = null)
        {
            Id = id;
            Text = text;
            AssemblyPath = assemblyPath;
            ClassName = className;
            Image = image;
        }

        public string Id { get; }
        public string Text { get; }
        public string AssemblyPath { get; }
        public string ClassName { get; }
        public Bitmap Image { get; }
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown : System.Windows.Controls.Control { }
}
