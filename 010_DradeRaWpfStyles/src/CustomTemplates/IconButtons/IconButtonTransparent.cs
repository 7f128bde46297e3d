using System.Windows.Controls;
using System.Windows.Media;

namespace DradeRa.Wpf.Styles.CustomTemplates.IconButtons;

/// <summary>
/// A button that shows only its icon, on a transparent background.
/// </summary>
public class IconButtonTransparent : Button
{
    public IconButtonTransparent()
    {
        Background = Brushes.Transparent;
        BorderBrush = Brushes.Transparent;
    }
}
