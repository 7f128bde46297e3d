// Stand-in for Revit, the host, which is not rebuilt: it does the host's part and no more. It reads
// an add-in manifest, loads the assembly it names, starts the add-in's application, prints the ribbon
// and presses the buttons named on the command line.
// Usage: RevitHost.exe <manifest.addin> [button name ...]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

var manifest = Path.GetFullPath(args[0]);
var addIn = XElement.Load(manifest).Element("AddIn");
var assembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(manifest), (string)addIn.Element("Assembly")));
var application = (IExternalApplication)Activator.CreateInstance(assembly.GetType((string)addIn.Element("FullClassName"), true));

var ui = new UIControlledApplication();
Console.WriteLine($"OnStartup: {application.OnStartup(ui)}");
foreach (var panel in ui.GetRibbonPanels())
{
    Console.WriteLine($"Panel {panel.Name}");
    foreach (var button in panel.GetItems())
        Console.WriteLine($"  [{button.ItemText}] {button.Name}: {button.ClassName}");
}

foreach (var name in args.Skip(1))
{
    var button = ui.GetRibbonPanels().SelectMany(panel => panel.GetItems()).First(item => item.Name == name);
    var command = (IExternalCommand)Activator.CreateInstance(Assembly.LoadFrom(button.AssemblyName).GetType(button.ClassName, true));
    var message = "";
    Console.WriteLine($"{name}: {command.Execute(new ExternalCommandData(new UIApplication()), ref message, new ElementSet())}");
}
