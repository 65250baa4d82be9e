using System.Windows.Controls;

namespace ValbeRa.CommonControls.LoadFamilies;

public partial class MultiSelectItemsWithButtonControl : UserControl
{
    /// <summary>
    /// Builds the control from its XAML. Named elements and bindings exist only after this.
    /// </summary>
    public MultiSelectItemsWithButtonControl()
    {
        InitializeComponent();
    }
}
