namespace DradeRa.Wpf.Styles.Theme;

/// <summary>
/// The resources of one theme.
/// </summary>
public interface IThemeResources
{
}

public enum ThemeType
{
    Light,
    Dark
}

/// <summary>
/// Resources shared by all themes.
/// </summary>
public class CommonTheme : IThemeResources
{
}

public class LightTheme : IThemeResources
{
}

public class DarkTheme : IThemeResources
{
}
