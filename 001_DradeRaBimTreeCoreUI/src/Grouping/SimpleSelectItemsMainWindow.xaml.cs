/*
 * Ties this window's lifetime to its ViewModelBase data context: after loading it listens for the
 * model's Close request and notifies the model, and any close first asks the model whether it may
 * proceed.
 */
using System.Windows;
using DradeRa.Wpf.Extensions.Base;
using DradeRa.Wpf.Preload;

namespace DradeRa.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Логика взаимодействия для SimpleSelectItemsMainWindow.xaml
    /// </summary>
    public partial class SimpleSelectItemsMainWindow
    {
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load();
            Closing += ViewClosing;
            // The Loaded handler removes itself, so the model is hooked up and told of loading
            // only once.
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            var model = (ViewModelBase)DataContext;

            model.Close += CloseView;
            model.ViewLoaded();

            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var model = (ViewModelBase)DataContext;

            // Closing through CloseView also passes here, so the model can still veto it.
            if (model.CanClose(null) == false)
            {
                e.Cancel = true;
                return;
            }

            model.Close -= CloseView;
            model.CloseView(true);
        }

        public void CloseView(bool b)
        {
            DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
