using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common;

/// <summary>
/// The values attached to one object, by path.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public readonly struct AttachedValueStorage
{
    private readonly object _item;
    private readonly IAttachedValueStorageManager _manager;
    private readonly object? _state;

    public AttachedValueStorage(object item, IAttachedValueStorageManager manager, object? state)
    {
        Should.NotBeNull(item, nameof(item));
        Should.NotBeNull(manager, nameof(manager));
        _item = item;
        _manager = manager;
        _state = state;
    }

    public bool TryGet(string path, out object? value) => _manager.TryGet(_item, _state, path, out value);

    public bool TryGet<T>(string path, [MaybeNullWhen(false)] out T value)
    {
        if (_manager.TryGet(_item, _state, path, out var raw) && raw is T typed)
        {
            value = typed;
            return true;
        }

        value = default;
        return false;
    }

    public void Set(string path, object? value) => _manager.Set(_item, _state, path, value);

    public bool Remove(string path) => _manager.Remove(_item, _state, path, out _);

    public bool Remove(string path, out object? oldValue) => _manager.Remove(_item, _state, path, out oldValue);

    /// <summary>
    /// Keeps other threads from changing the values until the token is disposed.
    /// </summary>
    public ActionToken BatchUpdate() => _manager.BatchUpdate(_item, _state);
}
