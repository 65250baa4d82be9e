// Stand-in for the maker's Ac.Products library: the package and its components, read from a
// package manifest (PackageContents.xml) of this form:
//   <Package Id="..." DisplayName="..." VersionMajor="1" VersionMinor="0" VersionBuild="0">
//     <Parameter Name="..." Value="..." />
//     <Component Id="..." DisplayName="..."> <Parameter Name="..." Value="..." /> </Component>
//   </Package>
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Ac.Products
{
    public class Definition
    {
        public string Id { get; internal set; }

        public int VersionMajor { get; internal set; }
    }

    public class Parameters
    {
        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        /// <summary>The parameter's value; null when it has none.</summary>
        public string GetValue(string name) => Values.TryGetValue(name, out string value) ? value : null;
    }

    public class Component
    {
        public Definition Definition { get; } = new Definition();

        public string DisplayName { get; internal set; }

        public Parameters Parameters { get; } = new Parameters();

        internal static T Read<T>(XElement element) where T : Component, new()
        {
            var component = new T { DisplayName = (string)element.Attribute("DisplayName") };
            component.Definition.Id = (string)element.Attribute("Id");
            component.Definition.VersionMajor = (int?)element.Attribute("VersionMajor") ?? 0;
            foreach (XElement parameter in element.Elements("Parameter"))
            {
                component.Parameters.Values[(string)parameter.Attribute("Name")] = (string)parameter.Attribute("Value");
            }
            return component;
        }
    }

    public class Package : Component
    {
        public int VersionMinor { get; private set; }

        public int VersionBuild { get; private set; }

        public List<Component> Components { get; private set; }

        public static Package Load(string path)
        {
            XElement root = XDocument.Load(path).Root;
            Package package = Read<Package>(root);
            package.VersionMinor = (int?)root.Attribute("VersionMinor") ?? 0;
            package.VersionBuild = (int?)root.Attribute("VersionBuild") ?? 0;
            package.Components = root.Elements("Component").Select(Read<Component>).ToList();
            return package;
        }
    }
}
