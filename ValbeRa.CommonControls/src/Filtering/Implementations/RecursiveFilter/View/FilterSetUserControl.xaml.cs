using System.Windows.Controls;

namespace ValbeRa.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControl.xaml
/// </summary>
public partial class FilterSetUserControl : UserControl
{
    /// <summary>
    /// Loads the set layout from XAML. Named elements exist only afterwards.
    /// </summary>
    public FilterSetUserControl()
    {
        InitializeComponent();
    }
}
