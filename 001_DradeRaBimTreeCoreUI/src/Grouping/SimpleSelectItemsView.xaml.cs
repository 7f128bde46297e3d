/*
 * User control whose constructor calls Preloader.Load before InitializeComponent, so that call
 * completes before this control's XAML is loaded.
 */
using System.Windows.Controls;
using DradeRa.Wpf.Preload;

namespace DradeRa.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Логика взаимодействия для SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
