using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Selvevel.Shared.Models;

/// <summary>
/// Base of every model: stores property values and tells listeners when one changes.
/// </summary>
public abstract class ModelBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises <see cref="PropertyChanged"/> for the given property.
    /// </summary>
    protected void NotifyPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Stores <paramref name="value"/> in <paramref name="field"/> and raises <see cref="PropertyChanged"/>
    /// when it differs from the value held.
    /// </summary>
    /// <returns><c>true</c> if the value changed; otherwise, <c>false</c>.</returns>
    protected bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
        {
            return false;
        }

        field = value;
        NotifyPropertyChanged(propertyName);
        return true;
    }

    /// <inheritdoc cref="Set{T}(ref T, T, string)"/>
    protected bool Set<T>(ref T field, ref T value, [CallerMemberName] string propertyName = null)
    {
        return Set(ref field, value, propertyName);
    }
}
