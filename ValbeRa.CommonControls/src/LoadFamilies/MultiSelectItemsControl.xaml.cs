using System.Windows.Controls;

namespace ValbeRa.CommonControls.LoadFamilies;

public partial class MultiSelectItemsControl : UserControl
{
    public MultiSelectItemsControl()
    {
        InitializeComponent();
    }
}
