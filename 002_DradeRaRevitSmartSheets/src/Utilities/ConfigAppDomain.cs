using System;

namespace DradeRa.Utilities.AppDomainUtils
{
    /// <summary>
    /// Settings kept as data of the current AppDomain, which all add-ins of a Revit session share.
    /// </summary>
    public static class ConfigAppDomain
    {
        private const string Prefix = "DradeRa.";

        public static void InitAppDomain(string language, string product, string subProduct, string helpUrl)
        {
            AppDomain.CurrentDomain.SetData(Prefix + "Language", language);
            AppDomain.CurrentDomain.SetData(Prefix + "Product", product);
            AppDomain.CurrentDomain.SetData(Prefix + "SubProduct", subProduct);
            AppDomain.CurrentDomain.SetData(Prefix + "HelpUrl", helpUrl);
        }

        /// <summary>
        /// The language recorded by InitAppDomain, else fallback.
        /// </summary>
        public static string GetDesiredLanguage(string fallback)
        {
            return AppDomain.CurrentDomain.GetData(Prefix + "Language") as string ?? fallback;
        }
    }
}
