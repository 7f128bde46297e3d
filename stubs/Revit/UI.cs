// Stand-in for the Revit API's Autodesk.Revit.UI and Autodesk.Revit.Attributes: the add-in
// interfaces, the ribbon as the add-in builds it, and a task dialog that writes to standard output.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.Attributes
{
    public enum RegenerationOption { Manual }
    public enum TransactionMode { Manual }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option) { Option = option; }
        public RegenerationOption Option { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { Mode = mode; }
        public TransactionMode Mode { get; }
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public enum Result { Succeeded, Failed, Cancelled }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class UIApplication { }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }
        public UIApplication Application { get; }
    }

    public class PushButtonData
    {
        public PushButtonData(string name, string text, string assemblyName, string className)
        {
            Name = name;
            Text = text;
            AssemblyName = assemblyName;
            ClassName = className;
        }
        public string Name { get; }
        public string Text { get; }
        public string AssemblyName { get; }
        public string ClassName { get; }
    }

    public class PushButton
    {
        internal PushButton(PushButtonData data)
        {
            Name = data.Name;
            ItemText = data.Text;
            AssemblyName = data.AssemblyName;
            ClassName = data.ClassName;
        }
        public string Name { get; }
        public string ItemText { get; }
        public string AssemblyName { get; }
        public string ClassName { get; }
    }

    public class RibbonPanel
    {
        private readonly List<PushButton> items = new();
        internal RibbonPanel(string name) { Name = name; }
        public string Name { get; }
        /// <summary>
        /// Items with a repeated name pile up here, where Revit rejects an item whose name the
        /// panel already holds.
        /// </summary>
        public PushButton AddItem(PushButtonData data)
        {
            var button = new PushButton(data);
            items.Add(button);
            return button;
        }
        public IList<PushButton> GetItems() => items;
    }

    public class UIControlledApplication
    {
        private readonly List<RibbonPanel> panels = new();

        /// <summary>
        /// A repeated panel name is accepted here, while Revit rejects it with an exception.
        /// </summary>
        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            var panel = new RibbonPanel(panelName);
            panels.Add(panel);
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels() => panels;
    }

    public static class TaskDialog
    {
        /// <summary>
        /// This returns nothing and shows no window. Revit's Show opens a modal dialog and returns
        /// the button pressed.
        /// </summary>
        public static void Show(string title, string mainInstruction) =>
            Console.WriteLine($"[{title}] {mainInstruction}");
    }
}
