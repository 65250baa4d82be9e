/*
 * Window whose opening and closing defer to the ViewModelBase in its DataContext: first load
 * places it by the mouse and tells the model, and closing only goes ahead if the model allows it.
 */
using ValbeRa.Common.UI;
using ValbeRa.Wpf.Extensions.Base;
using ValbeRa.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace ValbeRa.BimTreeCore.UI.TreeOrganizerViews;

public partial class ItemsSelectionWindow : Window
{
    public ItemsSelectionWindow()
    {
        Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        WindowStateSettingsHelper.SetFormLocationByMouse(this);
        ((ViewModelBase)DataContext).ViewLoaded();
        // Detaching itself means placement and ViewLoaded run once, not on any later Loaded event.
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
        var context = (ViewModelBase)DataContext;
        if (!context.CanClose(null))
        {
            e.Cancel = true;
            return;
        }

        context.Close -= CloseView;
        context.CloseView(true);
    }

    public void CloseView(bool b)
    {
        DialogResult = b;
        ((ViewModelBase)DataContext).Close -= CloseView;
        // Close raises Closing, so ViewClosing still checks CanClose before the window actually
        // closes.
        Close();
    }
}
