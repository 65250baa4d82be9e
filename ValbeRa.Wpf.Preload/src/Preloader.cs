namespace ValbeRa.Wpf.Preload
{
    /// <summary>
    /// Because there is no Serval Dependency Injection in .NET Core.
    /// Preload all Resources once. 
    /// </summary>
    public static class Preloader
    {
        /// <summary>
        /// Call once at startup, before any window is created, so these libraries' resources and
        /// types are loaded before any XAML refers to them.
        /// </summary>
        public static void Load()
        {
            // Each object is created only for its side effect and then discarded.
            new ValbeRa.Wpf.Extensions.WpfStylesPreload();
            new ValbeRa.Wpf.Styles.WpfStylesPreload();
            new ValbeRa.Wpf.Controls.Preload();
            new ValbeRa.Wpf.Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new ValbeRa.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new ValbeRa.HelpWindow.ToolTipModlessWindow.HelpItem();
            new ValbeRa.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
