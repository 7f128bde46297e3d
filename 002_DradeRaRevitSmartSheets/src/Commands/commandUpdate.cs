/*
 * Revit command that opens the product's update download page through HttpLinkLauncher. The
 * address comes from GetUpdateURL: a component parameter named UpdateUrl takes priority when it is
 * present. Otherwise the static default is used. Start returns Succeeded unless a call throws.
 */
using System;
using System.Windows;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Ac.Products.Licence;
using Ac.AppApi.Controllers;
using Ac.Products.Licence.Components;
using System.Windows.Forms;

namespace DradeRa.Revit.SmartSheets.Commands
{
  [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
  [Autodesk.Revit.Attributes.RegenerationAttribute(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
  public class commandUpdate : IExternalCommand, Ac.AppApi.Controllers.Interfaces.ISmartRevitAppWithResult
  {
    public static string UpdateUrl="http://www.sheettools.example/smart-sheets-download-page/";

    public Result Execute(ExternalCommandData commandData, ref String message, ElementSet elements)
    {
      return Start(commandData.Application);
    }
    public static String GetUpdateURL()
    {
      // Only a non-null parameter value overrides the default; an empty string still overrides it.
      if (CurrentComponent.Component.Parameters.GetValue("UpdateUrl") != null)
        return CurrentComponent.Component.Parameters.GetValue("UpdateUrl");
      return UpdateUrl;
    }

    public Result Start(UIApplication UiApp)
    {
      Ac.Gui.Controls.HttpLinkLauncher.OpenLink(GetUpdateURL());
      return Result.Succeeded;
    }
  }
}
