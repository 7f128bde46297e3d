/*
 * Finds the package component and the installed component whose id equals CurrentComponentId.Id,
 * once per AppDomain, and keeps both in static fields. A missing match throws from the static
 * constructor.
 */
using Ac.Products.Licence.Components;
using System;

namespace DradeRa.Revit.SmartSheets
{
    internal class CurrentComponent
    {
        public static Component Component;
        public static InstalledComponent InstalledComponent;

        /// <summary>
        /// Like CurrentPackage, a throw here makes every later access to this type fail with
        /// TypeInitializationException.
        /// </summary>
        static CurrentComponent()
        {
            Component = CurrentPackage.Package.Components.Find(c => c.Definition.Id == CurrentComponentId.Id);
            if (Component == null)
                throw new Exception(
                    $"Failed to load component information for software '{CurrentComponentId.Id}'");

            // This is checked apart from the package entry, so the message tells which list lacked
            // the id.
            InstalledComponent = CurrentPackage.InstalledPackage.Components.Find(c => c.Id == CurrentComponentId.Id);
            if (InstalledComponent == null)
                throw new Exception(
                    $"Failed to load installed component information for software '{CurrentComponentId.Id}'");
        }
    }
}
