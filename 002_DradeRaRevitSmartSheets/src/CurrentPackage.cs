/*
 * Loads the product package and its installed record once, when the class is first used, and
 * checks the licence against both with the component identifier. The installed record is found
 * from the package and this assembly's file location.
 */
using Ac.Products;
using Ac.Products.Licence;
using System;
using System.Reflection;

namespace DradeRa.Revit.SmartSheets
{
    internal class CurrentPackage
    {
        public static Package Package;
        public static InstalledPackageBase InstalledPackage;

        static CurrentPackage()
        {
            Package = Package.Load();
            // A null result throws, so type initialization fails and every later access to this
            // class throws again.
            if (Package == null)
                throw new Exception(
                    $"Failed to load product information for software '{CurrentComponentId.Id}')");

            InstalledPackage = InstalledPackageAnalizer.GetInstalledPackage(Package, Assembly.GetExecutingAssembly().Location);
            if (InstalledPackage == null)
                throw new Exception(
                    $"Failed to load installed product information for software '{CurrentComponentId.Id}')");
        }

        public static bool CheckLicence()
        {
            return Manager.CheckLicence(Package, InstalledPackage, CurrentComponentId.Id);
        }
    }
}
