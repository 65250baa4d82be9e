using ValbeRa.HelpWindow.ToolTipModlessWindow;
using ValbeRa.Wpf.Preload;

namespace ValbeRa.CommonControls.LoadFamilies;

public partial class LoadFamiliesWindow : HelpWindowBase
{
    public LoadFamiliesWindow()
    {
        // Called before InitializeComponent so its work is done before the XAML is loaded.
        Preloader.Load();
        InitializeComponent();
    }
}
