namespace VelvoTix.Collections.Interfaces;

/// <summary>
/// Keeps one selected item of a collection; selecting an item that is not in the collection is refused.
/// </summary>
public interface ISelectedItemTracker<T>
{
    T? Value { get; }

    bool SetSelectedItem(T? value);
}
