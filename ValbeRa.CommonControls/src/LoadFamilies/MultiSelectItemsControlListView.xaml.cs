using System.Windows.Controls;

namespace ValbeRa.CommonControls.LoadFamilies;

public partial class MultiSelectItemsControlListView : UserControl
{
    /// <summary>
    /// Builds the control from its XAML. Without this call the view renders empty.
    /// </summary>
    public MultiSelectItemsControlListView()
    {
        InitializeComponent();
    }
}
