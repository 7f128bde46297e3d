// Stand-in for the maker's Ac.Gui and Ac.AppApi libraries: the error dialog writes to standard error,
// and a link is written to standard output instead of being opened in a browser.
using System;
using Autodesk.Revit.UI;

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        public static void Show(Exception exception) => Console.Error.WriteLine(exception);
    }
}

namespace Ac.Gui.Controls
{
    public static class HttpLinkLauncher
    {
        public static void OpenLink(string link) => Console.WriteLine($"Open link: {link}");
    }
}

namespace Ac.AppApi.Controllers.Interfaces
{
    /// <summary>
    /// An application of the add-in that runs in the host and reports a result.
    /// </summary>
    public interface ISmartRevitAppWithResult
    {
        Result Start(UIApplication uiApp);
    }
}
