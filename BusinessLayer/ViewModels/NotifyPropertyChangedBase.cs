/*
 * Base for view models that raise PropertyChanged: a property setter calls SetField, which stores
 * the value and raises the event under the calling member's name only when the value really
 * changed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Cause.AddressSelection.BusinessLayer.ViewModels;

public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    /// <summary>
    /// Stores the value and notifies; returns false, without notifying, when the value is unchanged.
    /// </summary>
    protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
        // Uses T's default equality, so setting a string to the same text stores nothing and
        // raises nothing.
        if (EqualityComparer<T>.Default.Equals(field, value))
        {
            return false;
        }

        field = value;
        OnPropertyChanged(propertyName);
        return true;
    }
}
