// Classes that the preloader constructs so that their libraries load ahead of the first window.
namespace DradeRa.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace DradeRa.Controls
{
    public class Preload
    {
    }
}

namespace DradeRa.Common
{
    public class Preload
    {
    }
}

namespace DradeRa.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace DradeRa.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
