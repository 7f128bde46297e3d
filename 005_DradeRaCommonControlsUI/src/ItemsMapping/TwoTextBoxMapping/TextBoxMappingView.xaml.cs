/*
 * Code-behind for the mapping view user control; its constructor just loads the XAML markup and
 * adds no logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace DradeRa.CommonControls.UI.ItemsMapping.TwoTextBoxMapping
{
    /// <summary>
    /// Interaction logic for TextBoxMappingView.xaml
    /// </summary>
    public partial class TextBoxMappingView : UserControl
    {
        public TextBoxMappingView()
        {
            InitializeComponent();
        }
    }
}
