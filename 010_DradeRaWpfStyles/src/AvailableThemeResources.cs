/*
 * Holds the shared resource set and one resource set per theme type, filled with light and dark
 * entries when constructed.
 */
using DradeRa.Wpf.Styles.Theme;
using System.Collections.Generic;

namespace DradeRa.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources? CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];

    public AvailableThemeResources()
    {
        CommonResources = new CommonTheme();

        // Dictionary.Add throws on a duplicate key, so each ThemeType can be registered only once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
