// Example host: plays Revit's part (reads the add-in manifest, starts the application class that it
// names and shows the ribbon built on the stand-in UIControlledApplication) and the launcher's part
// (asks DocableAppLauncher for its docable menu). Given a command's class name from either menu, it
// then runs that command as a click would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Ac.AppApi.v3_0_2.Controllers.Interfaces;
using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

internal static class Program
{
    private const string LauncherClass = "ValbeRa.Revit.BuildingEnergy.Menu.DocableAppLauncher";

    private static int Main(string[] args)
    {
        // Revit's part: the add-in manifest names the assembly and the application class.
        string addinPath = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.addin").Single();
        XElement addIn = XDocument.Load(addinPath).Root.Element("AddIn");
        Assembly assembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(addinPath), (string)addIn.Element("Assembly")));
        var application = (IExternalApplication)assembly.CreateInstance((string)addIn.Element("FullClassName"));

        var uiApplication = new UIControlledApplication();
        Console.WriteLine("OnStartup: " + application.OnStartup(uiApplication));
        var commands = new Dictionary<string, string>();
        foreach (string tab in uiApplication.RibbonTabNames)
        {
            Console.WriteLine("Tab: " + tab);
            foreach (RibbonPanel panel in uiApplication.GetRibbonPanels(tab))
            {
                Console.WriteLine("  Panel: " + panel.Name);
                foreach (PulldownButton pulldown in panel.GetItems().OfType<PulldownButton>())
                {
                    Console.WriteLine($"    {pulldown.ItemText}{ImageMark(pulldown.Image)}");
                    foreach (RibbonItem item in pulldown.GetItems())
                    {
                        if (item is PushButton button)
                        {
                            Console.WriteLine($"      {button.ItemText} -> {button.ClassName}{ImageMark(button.Image)}");
                            commands[button.ClassName] = button.AssemblyName;
                        }
                        else
                        {
                            Console.WriteLine("      ----");
                        }
                    }
                }
            }
        }
        Console.WriteLine("OnShutdown: " + application.OnShutdown(uiApplication));

        // The launcher's part: the docable menu of the same add-in.
        var launcher = (IDocableMenuCreator)assembly.CreateInstance(LauncherClass);
        DocableMenu menu = launcher.CreateDocableAplicationMenus(new UIApplication());
        Console.WriteLine("Docable menu:");
        foreach (DocableMenuGroup group in menu.MenuGroups)
        {
            Console.WriteLine("  " + group.Definition.Text);
            foreach (DockableMenuItem item in group.MenuItems)
            {
                Console.WriteLine($"    {item.Text} -> {item.ClassName}{ImageMark(item.Image)}");
                commands[item.ClassName] = item.AssemblyPath;
            }
        }

        if (args.Length == 0)
        {
            return 0;
        }
        if (!commands.TryGetValue(args[0], out string commandAssembly))
        {
            Console.WriteLine("No menu entry runs " + args[0]);
            return 1;
        }
        var command = (IExternalCommand)Assembly.LoadFrom(commandAssembly).CreateInstance(args[0]);
        string message = string.Empty;
        Console.WriteLine($"{args[0]}: {command.Execute(new ExternalCommandData(), ref message, new ElementSet())} {message}");
        return 0;
    }

    private static string ImageMark(object image) => image == null ? string.Empty : " [image]";
}
