// Stand-in for the maker's product libraries Ac.Products (package and component information, read
// from the package data file Package.xml beside the add-in's assembly) and its licence manager, which
// always refuses a licence and writes the about information to standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Ac.Products.Licence;
using Ac.Products.Licence.Components;

namespace Ac.Products
{
    public class Definition
    {
        public Definition(string id) { Id = id; }
        public string Id { get; }
    }

    public class Package
    {
        public Definition Definition { get; private set; }
        public List<Component> Components { get; } = new();

        /// <summary>
        /// Reads Package.xml beside the calling assembly; null when there is none.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Package Load()
        {
            var file = Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location), "Package.xml");
            if (!File.Exists(file))
                return null;
            var root = XElement.Load(file);
            var package = new Package { Definition = new Definition((string)root.Attribute("Id")) };
            foreach (var component in root.Elements("Component"))
                package.Components.Add(new Component(new Definition((string)component.Attribute("Id")),
                    component.Elements("Parameter").ToDictionary(p => (string)p.Attribute("Name"), p => (string)p.Attribute("Value"))));
            return package;
        }
    }

    public static class InstalledPackageAnalizer
    {
        /// <summary>
        /// The package as installed with the assembly at assemblyLocation; null when that file is missing.
        /// </summary>
        public static InstalledPackageBase GetInstalledPackage(Package package, string assemblyLocation)
        {
            if (!File.Exists(assemblyLocation))
                return null;
            return new InstalledPackageBase(package.Definition.Id, Path.GetDirectoryName(assemblyLocation),
                package.Components.Select(component => new InstalledComponent(component.Definition.Id)));
        }
    }
}

namespace Ac.Products.Licence
{
    public class InstalledPackageBase
    {
        public InstalledPackageBase(string id, string folder, IEnumerable<InstalledComponent> components)
        {
            Id = id;
            Folder = folder;
            Components = components.ToList();
        }
        public string Id { get; }
        public string Folder { get; }
        public List<InstalledComponent> Components { get; }
    }

    public static class Manager
    {
        /// <summary>
        /// The licence server is not rebuilt: no licence is ever granted.
        /// </summary>
        public static bool CheckLicence(Package package, InstalledPackageBase installedPackage, string componentId) => false;

        public static void ShowAboutInfo(InstalledPackageBase installedPackage, Package package, string componentId,
            string text, bool showLicenceButton)
        {
            Console.WriteLine($"About: package {package.Definition.Id} installed in {installedPackage.Folder}, component {componentId}");
            Console.WriteLine(text);
            if (showLicenceButton)
                Console.WriteLine("[Licence...]");
        }
    }
}

namespace Ac.Products.Licence.Components
{
    public class ComponentParameters
    {
        private readonly Dictionary<string, string> values;
        public ComponentParameters(Dictionary<string, string> values) { this.values = values; }

        /// <summary>
        /// The parameter's value; null when the component has no such parameter.
        /// </summary>
        public string GetValue(string name) => values.TryGetValue(name, out var value) ? value : null;
    }

    public class Component
    {
        public Component(Definition definition, Dictionary<string, string> parameters)
        {
            Definition = definition;
            Parameters = new ComponentParameters(parameters);
        }
        public Definition Definition { get; }
        public ComponentParameters Parameters { get; }
    }

    public class InstalledComponent
    {
        public InstalledComponent(string id) { Id = id; }
        public string Id { get; }
    }
}
