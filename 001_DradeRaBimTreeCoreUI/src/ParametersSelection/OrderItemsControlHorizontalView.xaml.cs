/*
 * User control whose code-behind holds no logic; its constructor just builds the XAML-defined
 * content through InitializeComponent.
 */
using System.Windows.Controls;

namespace DradeRa.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
