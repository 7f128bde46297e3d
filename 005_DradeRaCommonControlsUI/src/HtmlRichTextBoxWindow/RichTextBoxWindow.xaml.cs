/*
 * Code-behind for a window that runs the preloader before building its markup, and closes itself
 * when OK is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using DradeRa.Wpf.Preload;

namespace DradeRa.CommonControls.UI.HtmlRichTextBoxWindow
{
    /// <summary>
    /// Interaction logic for RichTextBoxWindow.xaml
    /// </summary>
    public partial class RichTextBoxWindow : Window
    {
        public RichTextBoxWindow()
        {
            // Runs ahead of InitializeComponent, so it finishes before any markup is parsed.
            Preloader.Load();
            InitializeComponent();
        }
        private void OkClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
