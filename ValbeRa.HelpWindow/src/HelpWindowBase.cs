using System;
using System.Windows;

namespace ValbeRa.HelpWindow.ToolTipModlessWindow;

/// <summary>
/// A window whose modeless help windows (the windows it owns) stay docked at its right edge.
/// </summary>
public class HelpWindowBase : Window
{
    protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e) => DockOwnedWindows();

    protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e) => DockOwnedWindows();

    private void DockOwnedWindows()
    {
        foreach (Window window in OwnedWindows)
        {
            window.Left = Left + ActualWidth;
            window.Top = Top;
        }
    }
}

public class HelpItem { }
