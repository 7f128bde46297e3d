using System;

namespace DradeRa.Revit.SmartSheets.Commands
{
  public class cEHelp
  {
    /// <summary>
    /// The help page: the component's HelpUrl parameter, null when it has none.
    /// </summary>
    public static String GetHelpURL()
    {
      return CurrentComponent.Component.Parameters.GetValue("HelpUrl");
    }
  }
}
