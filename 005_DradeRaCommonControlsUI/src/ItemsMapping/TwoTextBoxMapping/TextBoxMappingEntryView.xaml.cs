/*
 * Code-behind for one mapping entry user control; its constructor only loads the XAML markup, and
 * no other logic is added here.
 */
using System.Windows;
using System.Windows.Controls;

namespace DradeRa.CommonControls.UI.ItemsMapping.TwoTextBoxMapping
{
    /// <summary>
    /// Interaction logic for TextBoxMappingEntryView.xaml
    /// </summary>
    public partial class TextBoxMappingEntryView : UserControl
    {
        public TextBoxMappingEntryView()
        {
            InitializeComponent();
        }
    }
}
