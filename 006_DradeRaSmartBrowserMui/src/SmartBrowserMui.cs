using System.Reflection;
using System.Runtime.CompilerServices;
using Ac.Mui;

namespace DradeRa.SmartBrowser.Mui
{
    /// <summary>
    /// This class provides resource localization for the resource file
    /// for this project.
    /// </summary>
    public static class SmartBrowserMui
    {

        #region *  Methods  *
        /// <summary>
        /// Returns a localized string for the given key, resolved from the
        /// current assembly's own embedded localization resource file.
        /// </summary>
        /// <param name="mlCode">The ML code (key) of the string.</param>
        /// <param name="defaultValue">The value used when the key is missing.</param>
        /// <returns>The localized string, or <paramref name="defaultValue"/>.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // NoInlining keeps this call in this method's own frame, so GetExecutingAssembly
            // returns this assembly; if inlined into a caller from another assembly, lookups could
            // resolve against that caller's resources instead.
            Assembly thisAssembly = Assembly.GetExecutingAssembly();

            // A missing key yields defaultValue, which is empty unless the caller passes one.
            return Localization.GetString(thisAssembly, mlCode, defaultValue, null, false, false);
        }

        /// <summary>
        /// Walks the control tree and replaces ML codes with localized values.
        /// </summary>
        /// <param name="container">The root control to process.</param>
        public static void SetControlsText(System.Windows.Forms.Control container)
        {
            Localization.SetControlsText(container);
        }
        #endregion
    }

    public class SmartBrowserMuiHack
    {

    }
}
