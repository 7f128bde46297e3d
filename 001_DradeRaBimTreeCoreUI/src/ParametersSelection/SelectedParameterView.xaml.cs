/*
 * User control that hands each key pressed in either of its two data grids to the
 * SelectRowByKeyPress extension, during the preview phase before the grid itself handles the key.
 */
using System.Windows.Controls;
using System.Windows.Input;
using DradeRa.Common.ExtensionMethods;

namespace DradeRa.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception from the extension is swallowed, so a key press never raises an error
            // out of this handler.
            try
            {
                if (sender is DataGrid grid)
                {
                    grid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Same handling as the handler above, for the other grid.
        /// </summary>
        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is DataGrid grid)
                {
                    grid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (System.Exception) { }
        }
    }
}
