/*
 * Builds the add-in's ribbon: one panel with a localized title, holding About and Update buttons
 * bound to command classes in this assembly.
 */
using Ac.Mui;
using Autodesk.Revit.UI;
using DradeRa.Revit.SmartSheets.Commands;

namespace DradeRa.Revit.SmartSheets.Menu
{
    public static class CreateMenu
    {
        public static bool InitializedFromRevitStartUp { get; set; }

        /// <summary>
        /// One ribbon panel with a push button for each command of the add-in.
        /// </summary>
        public static void Create(UIControlledApplication application)
        {
            // When a button is pressed, the host loads its class from this path.
            var assemblyPath = typeof(CreateMenu).Assembly.Location;
            var panel = application.CreateRibbonPanel(Localization.GetString("ribbonPanelSmartSheets"));
            panel.AddItem(new PushButtonData("About", Localization.GetString("ribbonButtonAbout"), assemblyPath, typeof(cAbout).FullName));
            panel.AddItem(new PushButtonData("Update", Localization.GetString("ribbonButtonUpdate"), assemblyPath, typeof(commandUpdate).FullName));
        }
    }
}
