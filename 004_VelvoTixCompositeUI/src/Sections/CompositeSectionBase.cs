/*
 * Keeps an observable list of child sections and exposes a bound view of it as Sections, which is
 * built on first read. UpdateSectionsAsync replaces the contents from an async enumerator inside a
 * batch update. It either clears the list at once or, when CanClearOnFirstItem is set, buffers
 * incoming items until that predicate accepts one. Old disposable items are counted by reference
 * so that only those not carried over get disposed. RemoveSection and disposal also dispose the
 * sections they drop.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using VelvoTix.Collections;
using VelvoTix.Collections.Api;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Constants;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels;

namespace VelvoTix.CompositeUI.Sections;

public class CompositeSectionBase : DisposableBindableModelBase, ICompositeSection
{
    private static readonly PropertyChangedEventArgs UpdateSectionsInBatchArgs = new(nameof(UpdateSectionsInBatch));
    private static readonly PropertyChangedEventArgs CanClearOnFirstItemArgs = new(nameof(CanClearOnFirstItem));
    private readonly ObservableList<object> _sections;
    private Func<object, IReadOnlyMetadataContext?, bool>? _canClear;
    private IReadOnlyObservableCollection<object>? _sectionsBind;
    private bool _updateSectionsInBatch;

    protected CompositeSectionBase()
    {
        _sections = new ObservableList<object>(8);
    }

    public bool UpdateSectionsInBatch
    {
        get => _updateSectionsInBatch;
        set
        {
            if (value == _updateSectionsInBatch) return;
            _updateSectionsInBatch = value;
            OnPropertyChanged(UpdateSectionsInBatchArgs);
        }
    }

    public Func<object, IReadOnlyMetadataContext?, bool>? CanClearOnFirstItem
    {
        get => _canClear;
        set
        {
            if (Equals(value, _canClear)) return;
            _canClear = value;
            OnPropertyChanged(CanClearOnFirstItemArgs);
        }
    }

    public IReadOnlyObservableCollection<object> Sections
    {
        [MemberNotNull(nameof(_sectionsBind))]
        get
        {
            if (_sectionsBind == null)
                Initialize();
            return _sectionsBind;
        }
    }

    public virtual SectionVisibility CompositeSectionVisibility => SectionVisibility.Invisible;

    IReadOnlyCollection<object> ICompositeSection.Sections => Sections;

    protected virtual bool RaisePendingNotifications => false;

    public bool RemoveSection(object section)
    {
        Should.NotBeNull(section);
        var result = _sections.Remove(section);
        // Only a section that was actually removed is disposed; a missing one is left alone and
        // false is returned.
        if (result && section is IDisposable disposable)
            disposable.Dispose();
        return result;
    }

    public async ValueTask<bool?> UpdateSectionsAsync(IAsyncEnumerator<object> enumerator, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default)
    {
        ActionToken repeatToken = default;
        ActionToken setToken = default;
        // Holds reference counts of the disposable items present before the update. An entry that
        // reaches zero was carried into the new contents and must not be disposed.
        var set = new PooledDictionarySlim<IDisposable, int>(ReferenceEqualityComparer.Instance);
        var oldItems = new PooledItemOrList<object>();
        var replaced = false;
        try
        {
            if (cancellationToken.IsCancellationRequested)
                return false;

            // Reading Sections forces the bound view to exist before the list is mutated.
            _ = Sections;
            var canClear = CanClearOnFirstItem;
            // In batch mode the batch spans the whole update. Otherwise setToken ends the first
            // time the enumerator has to wait, so items added so far become visible during the
            // wait.
            if (UpdateSectionsInBatch)
                repeatToken = _sections.BatchUpdate(metadata);
            else
                setToken = _sections.BatchUpdate(metadata);

            foreach (var item in _sections)
                if (item is IDisposable disposable)
                    ++set.GetOrAddValueRef(disposable);
            // An empty list has nothing to keep, so it counts as already replaced. Without a
            // predicate the old items are cleared straight away.
            replaced = _sections.Count == 0;
            if (!replaced && canClear == null)
            {
                replaced = true;
                _sections.Clear();
            }

            while (true)
            {
                if (cancellationToken.IsCancellationRequested)
                    return false;

                var moveNextTask = enumerator.MoveNextAsync();
                if (!moveNextTask.IsCompleted)
                    setToken.Dispose();
                if (!await moveNextTask.ConfigureAwait(false))
                    break;

                var item = enumerator.Current;
                using (_sections.Lock())
                {
                    // Until the predicate accepts an item, incoming items are buffered and the old
                    // contents stay visible. On acceptance the list is cleared and the buffered
                    // items are re-added first. Example: sections [A, B] and incoming items B then
                    // C, with the predicate true only for C. B is buffered, the list then becomes
                    // [B, C], and A is disposed in finally.
                    if (!replaced && canClear!(item, metadata) && !cancellationToken.IsCancellationRequested)
                    {
                        _sections.Clear();
                        foreach (var oldItem in oldItems)
                        {
                            if (oldItem is IDisposable disposable)
                                TryRemove(ref set, disposable);
                            _sections.Add(oldItem);
                        }

                        oldItems.Clear();
                        oldItems.Dispose();
                        replaced = true;
                    }

                    if (replaced)
                    {
                        if (item is IDisposable disposable)
                            TryRemove(ref set, disposable);
                        if (!cancellationToken.IsCancellationRequested)
                            _sections.Add(item);
                    }
                    else
                    {
                        oldItems.Add(item);
                    }

                    if (cancellationToken.IsCancellationRequested)
                        return false;
                }
            }

            // Returns false when cancelled, and also when the predicate never accepted an item, in
            // which case the old contents are untouched.
            return !cancellationToken.IsCancellationRequested && replaced;
        }
        finally
        {
            // After a replacement, old items whose count did not reach zero were not re-added, so
            // they are disposed. Otherwise the buffered new items are disposed, except those
            // already in the list.
            if (replaced)
            {
                foreach (var item in set)
                    item.Key.Dispose();
            }
            else
            {
                foreach (var oldItem in oldItems)
                    if (oldItem is IDisposable disposable && !set.ContainsKey(disposable))
                        disposable.Dispose();
            }

            set.Dispose();
            oldItems.Dispose();
            repeatToken.Dispose();
            setToken.Dispose();
            await enumerator.DisposeAsync().ConfigureAwait(false);
            // Subclasses opt in through RaisePendingNotifications to flush notifications held by
            // the bound view.
            if (RaisePendingNotifications)
                Sections.RaisePendingNotifications(metadata);
        }
    }

    protected virtual ObservableCollectionConfiguration<object, UnitRef> InitializeSections(ObservableCollectionConfiguration<object, UnitRef> configuration) =>
        configuration;

    protected override void OnDispose(bool disposing)
    {
        if (disposing)
        {
            base.OnDispose(true);
            ((IReadOnlyObservableCollection)_sections).TryInvoke(ReleaseBindingCollectionRequest.Instance);
            ClearSections(true);
            _sections.Dispose();
        }
        else
            base.OnDispose(false);
    }

    /// <summary>
    /// Decrements the count for the item and removes the entry at zero. Absent items are ignored,
    /// and each duplicate needs its own match.
    /// </summary>
    private static void TryRemove(ref PooledDictionarySlim<IDisposable, int> set, IDisposable item)
    {
        ref var v = ref set.GetValueRefOrNullRef(item);
        if (Unsafe.IsNullRef(ref v))
            return;
        if (--v == 0)
            set.Remove(item);
    }

    private void ClearSections(bool disposeOnly)
    {
        if (_sections.IsDisposed)
            return;

        // Disposables are gathered under the lock but disposed only after it is released.
        using var disposables = new PooledItemOrList<IDisposable>();
        using (_sections.Lock())
        {
            foreach (var o in _sections)
                if (o is IDisposable disposable)
                    disposables.Add(disposable);
            if (!disposeOnly)
                _sections.Clear();
        }

        foreach (var disposable in disposables)
            disposable.Dispose();
    }

    /// <summary>
    /// Checks again under the list lock so that concurrent first reads of Sections build the view
    /// only once. The callback also stores the collection into _sectionsBind.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [MemberNotNull(nameof(_sectionsBind))]
    private void Initialize()
    {
        using (_sections.Lock())
        {
            if (_sectionsBind == null)
            {
                _sectionsBind = InitializeSections(_sections
                        .Configure()
                        .WithCallback((collection, state) => ((CompositeSectionBase)state)._sectionsBind = collection, this))
                    .Bind();
            }
        }
    }
}
