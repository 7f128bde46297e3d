/*
 * Holds one shared Revit UIApplication in a static field for other code.
 */
using Autodesk.Revit.UI;

namespace DradeRa.Revit.SmartSheets.Classes;

public class CommonUiApplication
{
  internal static UIApplication Application;
}
