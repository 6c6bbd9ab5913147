using System;

namespace MeldeNor.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models that a window takes as its DataContext. The window subscribes its
    /// CloseView to Close, so the view model closes the window through CloseView.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        /// <summary>
        /// Called once, when the window has loaded.
        /// </summary>
        public virtual void ViewLoaded()
        {
        }

        /// <summary>
        /// False vetoes the window's closing.
        /// </summary>
        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
