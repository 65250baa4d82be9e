using System.ComponentModel;

namespace ValbeRa.CommonControls.LoadFamilies;

/// <summary>
/// Keeps the local and web flags mutually exclusive: at most one is true at a time.
/// </summary>
public class SelectItemModel<T> : INotifyPropertyChanged
{
    private T _item;
    private bool _isSelectedLoad;
    private bool _isSelectedWebLoad;

    public SelectItemModel() { }

    public bool IsSelectedLoad
    {
        get { return _isSelectedLoad; }
        // Setting true clears the web flag and setting false leaves it alone, so both
        // notifications are raised.
        set
        {
            if (value)
            {
                _isSelectedLoad = value;
                _isSelectedWebLoad = false;
            }
            else
            {
                _isSelectedLoad = value;
            }

            OnPropertyChanged(nameof(IsSelectedLoad));
            OnPropertyChanged(nameof(IsSelectedWebLoad));
        }
    }

    public bool IsSelectedWebLoad
    {
        get { return _isSelectedWebLoad; }
        set
        {
            if (value)
            {
                _isSelectedLoad = false;
                _isSelectedWebLoad = value;
            }
            else
            {
                _isSelectedWebLoad = value;
            }

            OnPropertyChanged(nameof(IsSelectedLoad));
            OnPropertyChanged(nameof(IsSelectedWebLoad));
        }
    }

    public T Item
    {
        get { return _item; }
        set { _item = value; }
    }

    /// <summary>
    /// Web is applied last, so passing both flags true leaves only IsSelectedWebLoad true.
    /// </summary>
    public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
    {
        IsSelectedLoad = isSelectedLoad;
        IsSelectedWebLoad = isSelectedWebLoad;

        Item = item;
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    public void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
