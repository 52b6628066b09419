using System.Collections;
using VelvoTix.Api;
using VelvoTix.Collections.Api;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Extensions;

namespace VelvoTix.Collections;

/// <summary>
/// An observable list of items: its components hear of each change before (ICollectionChangingListener)
/// and after (ICollectionChangedListener) it happens. Changes are made under the collection's lock.
/// </summary>
public abstract class ObservableCollectionBase<T> : ApiProviderBase<IReadOnlyObservableCollection>, IReadOnlyObservableCollection<T>, IReadOnlyList<T>
{
    protected readonly List<T> Items;
    private bool _isDisposed;

    protected ObservableCollectionBase(int capacity = 0)
    {
        Items = new List<T>(capacity);
        Components.TryAdd(new SynchronizableHandler<IReadOnlyObservableCollection>());
        Components.TryAdd(new BatchUpdateCollectionManager());
    }

    public int Count => Items.Count;

    public bool IsReadOnly => false;

    public bool IsDisposed => _isDisposed;

    public T this[int index] => Items[index];

    public void Clear()
    {
        using var _ = this.Lock();
        if (Items.Count == 0)
            return;
        GetComponents<ICollectionChangingListener<T>>().OnResetting(this, null);
        Items.Clear();
        GetComponents<ICollectionChangedListener<T>>().OnReset(this, null);
    }

    public void Reset(IEnumerable<T>? items)
    {
        using var _ = this.Lock();
        var list = items == null ? new List<T>() : new List<T>(items);
        GetComponents<ICollectionChangingListener<T>>().OnResetting(this, list);
        Items.Clear();
        Items.AddRange(list);
        GetComponents<ICollectionChangedListener<T>>().OnReset(this, list);
    }

    public int IndexOf(T item) => Items.IndexOf(item);

    public bool Contains(T item) => Items.Contains(item);

    public virtual void Dispose()
    {
        if (_isDisposed)
            return;
        _isDisposed = true;
        this.TryInvoke(OnDisposingRequest<IReadOnlyObservableCollection>.Instance);
        this.TryInvoke(OnDisposedRequest<IReadOnlyObservableCollection>.Instance);
        ClearComponents();
    }

    /// <summary>
    /// Enumerates a copy, so the collection may change while it is walked.
    /// </summary>
    public IEnumerator<T> GetEnumerator()
    {
        using var _ = this.Lock();
        return ((IEnumerable<T>)Items.ToArray()).GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    protected void InsertInternal(int index, T item)
    {
        GetComponents<ICollectionChangingListener<T>>().OnAdding(this, item, index);
        Items.Insert(index, item);
        GetComponents<ICollectionChangedListener<T>>().OnAdded(this, item, index);
    }

    protected void SetInternal(int index, T item)
    {
        var oldItem = Items[index];
        GetComponents<ICollectionChangingListener<T>>().OnReplacing(this, oldItem, item, index);
        Items[index] = item;
        GetComponents<ICollectionChangedListener<T>>().OnReplaced(this, oldItem, item, index);
    }

    protected void MoveInternal(int oldIndex, int newIndex)
    {
        if (oldIndex == newIndex)
            return;
        if ((uint)newIndex >= (uint)Items.Count)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(newIndex));
        var item = Items[oldIndex];
        GetComponents<ICollectionChangingListener<T>>().OnMoving(this, item, oldIndex, newIndex);
        Items.RemoveAt(oldIndex);
        Items.Insert(newIndex, item);
        GetComponents<ICollectionChangedListener<T>>().OnMoved(this, item, oldIndex, newIndex);
    }

    protected void RemoveAtInternal(int index)
    {
        var item = Items[index];
        GetComponents<ICollectionChangingListener<T>>().OnRemoving(this, item, index);
        Items.RemoveAt(index);
        GetComponents<ICollectionChangedListener<T>>().OnRemoved(this, item, index);
    }
}
