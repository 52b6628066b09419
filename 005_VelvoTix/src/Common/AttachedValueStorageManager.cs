using System.Runtime.CompilerServices;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common;

/// <summary>
/// Keeps attached values in a table per object: in the object's own container when it has one,
/// otherwise in a weak table that lets the object be collected with its values.
/// </summary>
public sealed class AttachedValueStorageManager : IAttachedValueStorageManager
{
    public static readonly AttachedValueStorageManager Instance = new();

    private readonly ConditionalWeakTable<object, Dictionary<string, object?>> _values = new();

    private AttachedValueStorageManager()
    {
    }

    public AttachedValueStorage GetStorage(object item) => new(item, this, GetValues(item));

    public bool TryGet(object item, object? state, string path, out object? value)
    {
        var values = (Dictionary<string, object?>)state!;
        lock (values)
            return values.TryGetValue(path, out value);
    }

    public void Set(object item, object? state, string path, object? value)
    {
        var values = (Dictionary<string, object?>)state!;
        lock (values)
            values[path] = value;
    }

    public bool Remove(object item, object? state, string path, out object? oldValue)
    {
        var values = (Dictionary<string, object?>)state!;
        lock (values)
            return values.Remove(path, out oldValue);
    }

    public ActionToken BatchUpdate(object item, object? state) => ActionToken.Lock(state!);

    private Dictionary<string, object?> GetValues(object item)
    {
        if (item is IExternalValueHolder<AttachedValueContainer> holder)
        {
            lock (holder)
            {
                var container = holder._Value;
                if (container.Values == null)
                {
                    container.Values = new Dictionary<string, object?>(StringComparer.Ordinal);
                    holder._Value = container;
                }

                return container.Values;
            }
        }

        return _values.GetValue(item, static _ => new Dictionary<string, object?>(StringComparer.Ordinal));
    }
}
