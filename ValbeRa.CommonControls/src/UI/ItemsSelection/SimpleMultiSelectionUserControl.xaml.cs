/*
 * WPF user control with no code-behind logic of its own; its constructor only loads the layout
 * defined in the paired XAML markup.
 */
#pragma warning disable CS8019
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using ValbeRa.Wpf.Styles;
using ValbeRa.CommonControls.UI.ItemsSelection;

#nullable enable
namespace ValbeRa.CommonControls.UI.ItemsSelection {
    /// <summary>
    /// Interaction logic for SimpleMultiSelectionUserControl.xaml
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl {
        public SimpleMultiSelectionUserControl() {
            // Loads the XAML content; any element declared there stays null until this call runs.
            InitializeComponent();
        }
    }
}
