/*
 * User control with no logic of its own; its constructor only loads the XAML markup through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace DradeRa.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
