using System.Collections.Generic;
using System.ComponentModel;
using ValbeRa.Wpf.Extensions.Base;

namespace ValbeRa.CommonControls.LoadFamilies;

public class MultiSelectItemsWithColumnCaptions<T> : BindableBase
{
    private List<SelectItemModel<T>> _items = new List<SelectItemModel<T>>();

    /// <summary>
    /// Captions raise no change notification, so set them before binding.
    /// </summary>
    public string SelectColumnCaption { get; set; }
    public string SelectWebColumnCaption { get; set; }
    public string DisplayColumnCaption { get; set; }

    /// <summary>
    /// Only replacing the whole list notifies; adding to or removing from the current List does
    /// not.
    /// </summary>
    public List<SelectItemModel<T>> Items
    {
        get { return _items; }
        set
        {
            _items = value;
            OnPropertyChanged(nameof(Items));
        }
    }

    public new event PropertyChangedEventHandler? PropertyChanged;
}
