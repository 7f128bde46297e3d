/*
 * Binds this window's closing to a ViewModelBase data context: once loaded it listens for the
 * model's Close request and signals loading, and every close attempt is first put to the model.
 */
using System.Windows;
using DradeRa.Wpf.Extensions.Base;
using DradeRa.Wpf.Preload;

namespace DradeRa.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView
    {
        public SelectParametersMainView()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            var model = (ViewModelBase)DataContext;

            model.Close += CloseView;
            model.ViewLoaded();

            // Detaching here makes the hookup run once even if Loaded fires again.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var model = (ViewModelBase)DataContext;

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
            // DialogResult can be set only on a window opened with ShowDialog, otherwise WPF
            // throws InvalidOperationException.
            DialogResult = b;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
