/*
 * Checks that the product package and component information can be loaded. If any lookup throws,
 * it shows a reinstall message and the exception details and returns false.
 */
using Ac.Gui.Forms;
using System;
using System.Windows.Forms;

namespace DradeRa.Revit.SmartSheets
{
    internal class CheckCurrentPackageAndSoftware
    {
        public static bool Check()
        {
            try
            {
                // Reading CurrentPackage runs its static constructor, so a failure there is caught
                // here, wrapped in a TypeInitializationException.
                var pi = CurrentPackage.Package.Definition.Id;
                var pii = CurrentPackage.InstalledPackage.Id;
                var ci = CurrentComponent.Component.Definition.Id;
                var cii = CurrentComponent.InstalledComponent.Id;

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Unable to load product information." + Environment.NewLine + "Please try to reinstall this product.");
                ExceptionHandler.Show(e);
                return false;
            }
        }
    }
}
