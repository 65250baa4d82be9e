using System.Windows.Controls;

namespace ValbeRa.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterRuleUserControl.xaml
/// </summary>
public partial class FilterRuleUserControl : UserControl
{
    /// <summary>
    /// Loads the rule layout from XAML. Without this call the control stays empty.
    /// </summary>
    public FilterRuleUserControl()
    {
        InitializeComponent();
    }
}
