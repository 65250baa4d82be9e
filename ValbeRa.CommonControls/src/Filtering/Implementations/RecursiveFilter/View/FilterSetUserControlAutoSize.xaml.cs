using System.Windows.Controls;

namespace ValbeRa.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControlAutoSize.xaml
/// </summary>
public partial class FilterSetUserControlAutoSize : UserControl
{
    /// <summary>
    /// Loads the auto-sizing layout from XAML. Without this call nothing renders.
    /// </summary>
    public FilterSetUserControlAutoSize()
    {
        InitializeComponent();
    }
}
