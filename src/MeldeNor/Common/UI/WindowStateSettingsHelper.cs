using System.Windows;
using Control = System.Windows.Forms.Control;

namespace MeldeNor.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Places the window's top left corner at the mouse pointer.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var mouse = Control.MousePosition;
            var point = new Point(mouse.X, mouse.Y);
            // The pointer is in screen pixels; the window is placed in device-independent units.
            var source = PresentationSource.FromVisual(window);
            if (source?.CompositionTarget != null)
                point = source.CompositionTarget.TransformFromDevice.Transform(point);

            window.WindowStartupLocation = WindowStartupLocation.Manual;
            window.Left = point.X;
            window.Top = point.Y;
        }
    }
}
