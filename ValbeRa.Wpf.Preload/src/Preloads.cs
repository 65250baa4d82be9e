// The types that Preloader creates to have their assemblies loaded before any XAML refers to them.
namespace ValbeRa.Wpf.Extensions
{
    public class WpfStylesPreload { }
}

namespace ValbeRa.Wpf.Controls
{
    public class Preload { }
}

namespace ValbeRa.Wpf.Common
{
    public class Preload { }
}

namespace ValbeRa.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior { }
}
