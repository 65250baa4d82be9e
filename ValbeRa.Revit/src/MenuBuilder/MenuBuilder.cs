using System.Collections.Generic;
using System.Drawing;
using Autodesk.Revit.UI;

namespace ValbeRa.Revit.MenuBuilder
{
    /// <summary>
    /// An entry of a drop-down button: a command or a separator.
    /// </summary>
    public abstract class MenuItem
    {
    }

    public class Separator : MenuItem
    {
    }

    public class Command : MenuItem
    {
        public Command(string name, string text, string assemblyPath, string className, Bitmap image)
        {
            Name = name;
            Text = text;
            AssemblyPath = assemblyPath;
            ClassName = className;
            Image = image;
        }

        public string Name { get; }
        public string Text { get; }
        public string AssemblyPath { get; }
        public string ClassName { get; }
        public Bitmap Image { get; }
    }

    public class DropDownButton
    {
        public DropDownButton(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }
        public string Name { get; }
        public Bitmap Image { get; set; }
        public List<MenuItem> Items { get; } = new List<MenuItem>();
    }

    public class Panel
    {
        public Panel(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }
        public string Name { get; }
        public List<DropDownButton> Items { get; } = new List<DropDownButton>();
    }

    public static class MenuCreator
    {
        /// <summary>
        /// Creates the tab unless it exists already, the panel, and for each drop-down a pulldown
        /// button holding its commands and separators in order.
        /// </summary>
        public static void Create(UIControlledApplication application, Panel panel, string tabName)
        {
            try
            {
                application.CreateRibbonTab(tabName);
            }
            catch (Autodesk.Revit.Exceptions.ArgumentException)
            {
                // Several add-ins share one tab: the first one creates it.
            }

            RibbonPanel ribbonPanel = application.CreateRibbonPanel(tabName, panel.Name);
            foreach (DropDownButton dropDown in panel.Items)
            {
                var pulldown = (PulldownButton)ribbonPanel.AddItem(new PulldownButtonData(dropDown.Id, dropDown.Name));
                pulldown.Image = dropDown.Image;
                foreach (MenuItem item in dropDown.Items)
                {
                    if (item is Command command)
                    {
                        pulldown.AddPushButton(new PushButtonData(command.Name, command.Text, command.AssemblyPath, command.ClassName)).Image = command.Image;
                    }
                    else
                    {
                        pulldown.AddSeparator();
                    }
                }
            }
        }
    }
}
