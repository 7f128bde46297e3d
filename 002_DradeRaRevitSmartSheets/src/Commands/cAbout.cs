/*
 * Revit command that shows the product's About dialog with licence details. Revit calls Execute,
 * which forwards to Start; Start can also be called directly through the ISmartRevitAppWithResult
 * interface. Start sets up the app domain, restores the culture and picks the display language
 * before it fetches the localized text, then returns Succeeded unless a call throws.
 */
using System;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using Ac.Mui;
using Ac.Mui.Utils;

using DradeRa.Revit.Extentions.Licencing;

using AcProducts = Ac.Products;
using AppDomainUtils = DradeRa.Utilities.AppDomainUtils;

namespace DradeRa.Revit.SmartSheets.Commands
{
  [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
  [Autodesk.Revit.Attributes.RegenerationAttribute(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
  public class cAbout : IExternalCommand, Ac.AppApi.Controllers.Interfaces.ISmartRevitAppWithResult
  {
    public Result Execute(ExternalCommandData commandData, ref String message, ElementSet elements)
    {
      return this.Start(commandData.Application);
    }

    public Result Start(UIApplication UiApp)
    {
      // The app domain is set up with the current language before the culture and language are
      // reset below.
      AppDomainUtils.ConfigAppDomain.InitAppDomain(Ac.Mui.Localization.Language,
        Properties.Resources.ApplicationData_ProductG66, Properties.Resources.ApplicationData_SubProductG66,cEHelp.GetHelpURL());


      Culture.ResetCurrentCultureToOriginal();
      // The language is chosen after the culture reset, so the lbAboutText lookup uses it.
      Localization.Language = AppDomainUtils.ConfigAppDomain.GetDesiredLanguage("en");
      String sAppText = Localization.GetString("lbAboutText");
      AcProducts.Licence.Manager.ShowAboutInfo(CurrentPackage.InstalledPackage, CurrentPackage.Package, CurrentComponentId.Id, sAppText,
        LicencingManager.ShowLicButton);
      return Autodesk.Revit.UI.Result.Succeeded;
    }
  }
}
