using System.Windows.Controls;

namespace ValbeRa.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControlFixedSize.xaml
/// </summary>
public partial class FilterSetUserControlFixedSize : UserControl
{
    /// <summary>
    /// Loads the fixed-size layout from XAML. Named elements exist only afterwards.
    /// </summary>
    public FilterSetUserControlFixedSize()
    {
        InitializeComponent();
    }
}
