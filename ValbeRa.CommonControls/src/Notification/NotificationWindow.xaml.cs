using System.Windows;

namespace ValbeRa.CommonControls.Notification;

public partial class NotificationWindow : Window
{
    public NotificationWindow()
    {
        // Loads the paired XAML layout; without it the window shows nothing.
        InitializeComponent();
    }
}
