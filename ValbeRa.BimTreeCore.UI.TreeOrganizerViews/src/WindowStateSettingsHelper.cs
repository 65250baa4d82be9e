using System.Windows;
using System.Windows.Media;

namespace ValbeRa.Common.UI;

public static class WindowStateSettingsHelper
{
    /// <summary>
    /// Places the window with its top-left corner at the mouse pointer.
    /// </summary>
    public static void SetFormLocationByMouse(Window window)
    {
        var mouse = System.Windows.Forms.Control.MousePosition;
        Point position = new Point(mouse.X, mouse.Y);
        // The pointer is in device pixels; the window is placed in device-independent units.
        Matrix? fromDevice = PresentationSource.FromVisual(window)?.CompositionTarget?.TransformFromDevice;
        if (fromDevice.HasValue)
        {
            position = fromDevice.Value.Transform(position);
        }
        window.WindowStartupLocation = WindowStartupLocation.Manual;
        window.Left = position.X;
        window.Top = position.Y;
    }
}
