using System;
using System.ComponentModel;

namespace ValbeRa.Wpf.Extensions.Base
{
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// The view model of a window: the window calls ViewLoaded once it is shown, asks CanClose
    /// before it closes, and closes with the result when the model raises Close.
    /// </summary>
    public class ViewModelBase : BindableBase
    {
        public event Action<bool>? Close;

        public virtual void ViewLoaded() { }

        public virtual bool CanClose(object? parameter) => true;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
