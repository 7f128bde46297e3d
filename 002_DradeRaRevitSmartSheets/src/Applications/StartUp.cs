/*
 * Revit add-in entry point: on startup it resets the culture, checks the package and software,
 * sets the UI language (falling back to "en"), then builds the menu; shutdown does nothing.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;

namespace DradeRa.Revit.SmartSheets.Applications
{
   [Regeneration(RegenerationOption.Manual)] [Transaction(TransactionMode.Manual)]
   public class StartUp : IExternalApplication
   {
      public Result OnStartup(UIControlledApplication application)
      {
         Ac.Mui.Utils.Culture.ResetCurrentCultureToOriginal();
         // A failed check returns Failed before the language is set or any menu is created.
         if (!CheckCurrentPackageAndSoftware.Check())
         {
            return Result.Failed;
         }
         Ac.Mui.Localization.Language = DradeRa.Utilities.AppDomainUtils.ConfigAppDomain.GetDesiredLanguage("en");
         Menu.CreateMenu.InitializedFromRevitStartUp = true;
         Menu.CreateMenu.Create(application);
         return Result.Succeeded;
      }

      public Result OnShutdown(UIControlledApplication application) { return Result.Succeeded; }
   }
}
