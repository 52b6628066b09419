using VelvoTix.Extensions;

namespace VelvoTix.Collections;

/// <summary>
/// Observable list; see ObservableCollectionBase.
/// </summary>
public sealed class ObservableList<T> : ObservableCollectionBase<T>
{
    public ObservableList(int capacity = 0) : base(capacity)
    {
    }

    public ObservableList(IEnumerable<T> items) : base(0)
    {
        Items.AddRange(items);
    }

    public new T this[int index]
    {
        get => Items[index];
        set
        {
            using var _ = this.Lock();
            SetInternal(index, value);
        }
    }

    public void Add(T item)
    {
        using var _ = this.Lock();
        InsertInternal(Items.Count, item);
    }

    public void Insert(int index, T item)
    {
        using var _ = this.Lock();
        InsertInternal(index, item);
    }

    public void Move(int oldIndex, int newIndex)
    {
        using var _ = this.Lock();
        MoveInternal(oldIndex, newIndex);
    }

    public bool Remove(T item)
    {
        using var _ = this.Lock();
        var index = Items.IndexOf(item);
        if (index < 0)
            return false;
        RemoveAtInternal(index);
        return true;
    }

    public void RemoveAt(int index)
    {
        using var _ = this.Lock();
        RemoveAtInternal(index);
    }
}
