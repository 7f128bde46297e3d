using System;

namespace DradeRa.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of a window's DataContext: the window asks it whether it may close and closes when it
    /// raises Close.
    /// </summary>
    public class ViewModelBase
    {
        /// <summary>
        /// Raised with the dialog result when the model wants its view closed.
        /// </summary>
        public event Action<bool> Close;

        /// <summary>
        /// Called once when the view has loaded.
        /// </summary>
        public virtual void ViewLoaded()
        {
        }

        /// <summary>
        /// True unless a derived model says no.
        /// </summary>
        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public virtual void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
