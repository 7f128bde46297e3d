// Stand-in for the maker's Ac.WpfControls library: the preloader only constructs this control.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control
    {
    }
}
