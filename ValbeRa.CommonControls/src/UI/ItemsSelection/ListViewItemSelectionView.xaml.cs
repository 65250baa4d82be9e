/*
 * WPF user control code-behind whose constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace ValbeRa.CommonControls.UI.ItemsSelection;

public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        InitializeComponent();
    }
}
