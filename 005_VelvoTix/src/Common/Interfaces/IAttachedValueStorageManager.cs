namespace VelvoTix.Common.Interfaces;

/// <summary>
/// Keeps the values attached to objects; state is what the manager gave for the item (its value
/// table).
/// </summary>
public interface IAttachedValueStorageManager
{
    bool TryGet(object item, object? state, string path, out object? value);

    void Set(object item, object? state, string path, object? value);

    bool Remove(object item, object? state, string path, out object? oldValue);

    ActionToken BatchUpdate(object item, object? state);
}
