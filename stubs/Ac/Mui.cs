// Stand-in for the maker's localization library Ac.Mui. Each assembly embeds its own string table
// per language as the resource "Localization.<language>.txt", one "key=value" a line; English is
// taken where there is no table for the language, and an assembly without a table holds no keys.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string Language { get; set; } = "en";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue = "") =>
            GetString(Assembly.GetCallingAssembly(), key, defaultValue, null, false, false);

        /// <summary>
        /// The text of key in the assembly's table for language (the current Language when null);
        /// a missing key gives defaultValue, or throws when throwWhenMissing.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue, string language,
            bool ignoreCase, bool throwWhenMissing)
        {
            var table = ReadTable(assembly, language ?? Language, ignoreCase);
            if (table.TryGetValue(key, out var value))
                return value;
            if (throwWhenMissing)
                throw new KeyNotFoundException(key);
            return defaultValue;
        }

        /// <summary>
        /// Puts the localized text in place of each control's text that is a key of the calling
        /// assembly's table, children included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container) =>
            SetControlsText(container, ReadTable(Assembly.GetCallingAssembly(), Language, false));

        private static void SetControlsText(Control control, Dictionary<string, string> table)
        {
            if (table.TryGetValue(control.Text, out var text))
                control.Text = text;
            foreach (Control child in control.Controls)
                SetControlsText(child, table);
        }

        private static Dictionary<string, string> ReadTable(Assembly assembly, string language, bool ignoreCase)
        {
            var table = new Dictionary<string, string>(ignoreCase ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal);
            var stream = assembly.GetManifestResourceStream($"Localization.{language}.txt")
                ?? assembly.GetManifestResourceStream("Localization.en.txt");
            if (stream == null)
                return table;
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var split = line.IndexOf('=');
                    if (split > 0)
                        table[line.Substring(0, split)] = line.Substring(split + 1);
                }
            }
            return table;
        }
    }
}

namespace Ac.Mui.Utils
{
    public static class Culture
    {
        private static readonly CultureInfo originalCulture;
        private static readonly CultureInfo originalUICulture;

        /// <summary>
        /// Records the thread's cultures at first use.
        /// </summary>
        static Culture()
        {
            originalCulture = Thread.CurrentThread.CurrentCulture;
            originalUICulture = Thread.CurrentThread.CurrentUICulture;
        }

        public static void ResetCurrentCultureToOriginal()
        {
            Thread.CurrentThread.CurrentCulture = originalCulture;
            Thread.CurrentThread.CurrentUICulture = originalUICulture;
        }
    }
}
