/*
 * User control with no code-behind behavior beyond loading its XAML content in the constructor via
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace DradeRa.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
