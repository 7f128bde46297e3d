/*
 * A WPF user control whose content comes from its paired XAML markup.
 */
namespace DradeRa.CommonControls.UI.ItemsSelection
{
    public partial class SimpleMultiSelectionUserControl : System.Windows.Controls.UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Loads the XAML markup that builds the control's visual content.
            this.InitializeComponent();
        }
    }
}
