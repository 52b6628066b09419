/*
 * Maps positions of an original sequence to a filtered subsequence, using an implicit treap whose
 * nodes are only the included elements, in original order. Each node's Gap counts the original
 * positions from just after the previous node up to and including itself. _tailGap counts excluded
 * positions after the last node, and each node's Span and Size total the gaps and nodes of its
 * subtree. Locate descends on Span to turn an original index into a node, an offset within its gap
 * and a filtered index; Insert, Replace and RemoveAt then adjust gaps and split, merge or delete
 * nodes. Nodes are recycled through a shared pool.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelvoTix.Collections.Enums;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.Collections.Internal;

[StructLayout(LayoutKind.Auto)]
public struct IndexMapTree<T>
{
    /// <summary>
    /// Root of the treap; smaller Priority values sit nearer the root, and a node's in-order rank
    /// is its filtered index.
    /// </summary>
    internal IndexMapTreeNode<T>? Root;
    /// <summary>
    /// Excluded original positions after the last node; the root's Span plus this value always
    /// equals OriginalCount across Insert, Replace and RemoveAt.
    /// </summary>
    private int _tailGap;

    public int OriginalCount { get; private set; }

    /// <summary>
    /// Number of included elements, which is the node count of the tree.
    /// </summary>
    public int FilteredCount => Root?.Size ?? 0;

    public IndexMapTreeNode<T> this[int index]
    {
        get
        {
            Should.BeValid(index > -1 && index < FilteredCount, nameof(index));
            var node = Root!;
            while (true)
            {
                // Selects by rank: go left while index falls inside the left subtree, stop when it
                // equals the left size, otherwise skip the left subtree and this node and continue
                // right; e.g. index 3 with left size 2 moves right with index 0.
                var leftSize = node.L?.Size ?? 0;
                if (index < leftSize)
                {
                    node = node.L!;
                    continue;
                }

                if (index == leftSize)
                    return node;

                index -= leftSize + 1;
                node = node.R!;
            }
        }
    }

    public IndexMapTreeEnumerator<T> GetEnumerator() => new(this);

    /// <summary>
    /// Raises the node pool's retention limit by capacity, defaulting to 1048576, until the
    /// matching EndBatchUpdate; calls nest and must be paired.
    /// </summary>
    public void BeginBatchUpdate(int? capacity = null) => IndexMapTreePool.BeginBatch<T>(capacity ?? 1048576);

    public void EndBatchUpdate() => IndexMapTreePool.EndBatch<T>();

    public IndexMapTreeNode<T>? Insert(int originalIndex, T item, bool insert, out int index)
    {
        // originalIndex may equal OriginalCount, which appends after the last original position.
        Should.BeValid((uint)originalIndex <= (uint)OriginalCount, nameof(originalIndex));

        var (node, relOrig, stIndex) = Locate(originalIndex);

        // An excluded element only widens the gap that holds its position: the found node's gap,
        // which shifts that node's original index up by one, or the tail gap.
        if (!insert)
        {
            // Exclude
            if (node is not null) node.Gap++;
            else _tailGap++;
            OriginalCount++;
            UpdateUpwards(node);
            index = stIndex;
            return null;
        }

        // Insert
        var newNode = IndexMapTreePool.Rent(item, relOrig + 1);

        // The new node takes the rel excluded slots before it plus its own slot, so it gets gap
        // rel + 1 and the found node keeps Gap - rel; e.g. Gap 3 with rel 1 becomes a new node of
        // gap 2 followed by the old node with gap 2, four positions in all.
        if (node is not null)
        {
            // Split node
            node.Gap -= relOrig;
            // Refreshing the path to the root makes every ancestor's Span reflect the smaller gap
            // before the tree is restructured.
            UpdateUpwards(node);
        }
        else
        {
            _tailGap -= relOrig;
        }

        // Splitting off the first stIndex nodes and merging the new node between the halves places
        // it directly before the found node, or last when the position was in the tail gap.
        var (left, right) = SplitByRank(Root, stIndex);
        Root = Merge(Merge(left, newNode), right);
        OriginalCount++;
        index = stIndex;
        return newNode;
    }

    public IndexMapTreeNode<T>? Replace(int originalIndex, T item, bool insert, out int index, out T oldItem, out IndexMapTreeReplaceResult result)
    {
        // Unlike Insert, the position must already exist, and OriginalCount never changes here.
        Should.BeValid((uint)originalIndex < (uint)OriginalCount, nameof(originalIndex));

        var (node, relOrig, stIndex) = Locate(originalIndex);
        index = stIndex;

        if (insert)
        {
            // rel == Gap - 1 means the position is the node itself rather than an excluded slot in
            // its gap, so only the value is swapped.
            if (node is not null && relOrig == node.Gap - 1)
            {
                oldItem = node.Value;
                node.Value = item;
                result = IndexMapTreeReplaceResult.Updated;
                return node;
            }

            // Replace
            var newNode = IndexMapTreePool.Rent(item, relOrig + 1);

            // An excluded slot becomes included: the new node covers the rel slots before it plus
            // itself, and the found node or tail gap loses those rel + 1 slots, so the total is
            // unchanged.
            if (node is not null)
            {
                // Split node
                node.Gap -= relOrig + 1;
                UpdateUpwards(node);
            }
            else
            {
                _tailGap -= relOrig + 1;
            }

            var (left, right) = SplitByRank(Root, stIndex);
            Root = Merge(Merge(left, newNode), right);
            oldItem = default!;
            result = IndexMapTreeReplaceResult.Added;
            return newNode;
        }

        // Excluding a position that is already excluded changes nothing and is reported as
        // Unchanged.
        if (node is null || relOrig != node.Gap - 1)
        {
            result = IndexMapTreeReplaceResult.Unchanged;
            oldItem = default!;
            return null;
        }

        // Exclude
        var succ = Successor(node);
        // Dropping the node folds its whole gap into the next node's gap, or into the tail gap if
        // it was last, so later original indices keep their positions; e.g. gaps 2 and 3 become
        // one gap of 5.
        var succGap = succ?.Gap ?? _tailGap;
        var newGap = node.Gap + succGap;
        if (succ is not null)
        {
            succ.Gap = newGap;
            UpdateUpwards(succ);
        }
        else
        {
            _tailGap = newGap;
        }

        oldItem = node.Value;
        Delete(node);
        result = IndexMapTreeReplaceResult.Removed;
        return null;
    }

    public bool RemoveAt(int originalIndex, out int index, [MaybeNullWhen(false)] out T item)
    {
        Should.BeValid((uint)originalIndex < (uint)OriginalCount, nameof(originalIndex));

        var (node, relOrig, stIndex) = Locate(originalIndex);
        index = stIndex;

        // A position in the tail gap or in a node's excluded slots only shrinks that gap, shifting
        // later positions down by one, and returns false since no included element was removed.
        if (node is null)
        {
            // index falls into the tail gap
            _tailGap--;
            OriginalCount--;
            item = default;
            return false;
        }

        if (relOrig != node.Gap - 1)
        {
            node.Gap--;
            OriginalCount--;
            UpdateUpwards(node);
            item = default;
            return false;
        }

        // remove whole node
        item = node.Value;
        var succ = Successor(node);
        var succGap = succ?.Gap ?? _tailGap;
        // The removed node's gap minus its own slot moves to the successor or tail gap; e.g. node
        // gap 2 and successor gap 3 leave a successor gap of 4.
        var newGap = node.Gap - 1 + succGap;
        if (succ is not null)
        {
            succ.Gap = newGap;
            UpdateUpwards(succ);
        }
        else
        {
            _tailGap = newGap;
        }

        Delete(node);
        OriginalCount--;

        return true;
    }

    /// <summary>
    /// Returns false with filteredIndex -1 for out-of-range indices; for an excluded position it
    /// returns false with the filtered index the element would take if included.
    /// </summary>
    public bool TryGet(int originalIndex, [MaybeNullWhen(false)] out IndexMapTreeNode<T> node, out int filteredIndex)
    {
        node = null!;
        if (originalIndex < 0 || originalIndex >= OriginalCount)
        {
            filteredIndex = -1;
            return false;
        }

        var (n, rel, idx) = Locate(originalIndex);
        filteredIndex = idx;

        if (n is null || rel != n.Gap - 1)
            return false;

        node = n;
        return true;
    }

    public int GetInsertIndex(int originalIndex)
    {
        Should.BeValid((uint)originalIndex <= (uint)OriginalCount, nameof(originalIndex));
        // Count of included elements before this original position, which is where an included
        // element there would land.
        return Locate(originalIndex).Index;
    }

    // Clear the tree
    public void Clear()
    {
        // Nodes are handed back to the pool in post-order; once the pool refuses one, the
        // remaining nodes are dropped with the tree.
        IndexMapTreePool.ReturnSubtree(Root);

        Root = null;
        _tailGap = 0;
        OriginalCount = 0;
    }

    // ------------------ locate ------------------
    internal (IndexMapTreeNode<T>? Node, int Rel, int Index) Locate(int origIndex)
    {
        // Descends by original position: the left subtree's Span covers the first positions, then
        // this node's Gap slots, then the right subtree. It returns the node whose gap holds
        // origIndex, the offset rel within that gap, where Gap - 1 means the node itself, and the
        // node's filtered index. Past the last node it returns null, the offset into the tail gap
        // and FilteredCount; e.g. left Span 4, Gap 3 and origIndex 5 give rel 1, an excluded slot.
        var node = Root;
        // prefix = total filtered elements BEFORE current node
        var prefix = 0;
        while (node is not null)
        {
            var leftOrig = node.L?.Span ?? 0;
            if (origIndex < leftOrig)
            {
                node = node.L;
                continue;
            }
            var localOrigEnd = leftOrig + node.Gap - 1;
            if (origIndex <= localOrigEnd)
            {
                var rel = origIndex - leftOrig;
                var stIndex = prefix + (node.L?.Size ?? 0);
                return (node, rel, stIndex);
            }

            // Moving right skips leftOrig + Gap original positions and the left subtree's nodes
            // plus this one.
            origIndex -= localOrigEnd + 1;
            prefix += (node.L?.Size ?? 0) + 1;
            node = node.R;
        }

        // ended up in tail gap
        return (null, origIndex, prefix);
    }

    // Merges two treaps A and B, assuming that in the tree all keys of A are less than all keys of B.
    // The function takes roots of both treaps as arguments (a and b) and returns the root of the merged tree t.
    // Updates Size and Span.
    private static IndexMapTreeNode<T>? Merge(IndexMapTreeNode<T>? a, IndexMapTreeNode<T>? b)
    {
        if (a == null)
        {
            if (b != null) b.Parent = null;

            return b;
        }

        if (b == null)
        {
            a.Parent = null;
            return a;
        }

        // The smaller Priority stays on top to keep heap order, and the other tree is merged into
        // its inner side so the in-order sequence stays A then B.
        if (a.Priority < b.Priority)
        {
            a.R = Merge(a.R, b);
            a.Recalc();
            a.Parent = null;
            return a;
        }

        // else
        b.L = Merge(a, b.L);
        b.Recalc();
        b.Parent = null;
        return b;
    }

    // Splits the tree t into two trees a and b in such a way that the tree a contains the first stIdx nodes in order,
    // and the tree b contains the remaining nodes.
    // Updates Size and Span.
    private static (IndexMapTreeNode<T>? L, IndexMapTreeNode<T>? R) SplitByRank(IndexMapTreeNode<T>? t, int stIdx)
    {
        if (t == null) return (null, null);

        // If the left subtree holds at least stIdx nodes, the cut lies inside it and t goes to the
        // right part; otherwise t and its left subtree go left and the right subtree is split with
        // stIdx reduced by left size + 1.
        if ((t.L?.Size ?? 0) >= stIdx)
        {
            // Going to the left subtree
            var (l, r) = SplitByRank(t.L, stIdx);
            t.L = r;
            t.Recalc();
            t.Parent = null;
            if (l != null) l.Parent = null;

            return (l, t);
        }

        // Going to the right subtree
        var (l2, r2) = SplitByRank(t.R, stIdx - (t.L?.Size ?? 0) - 1);
        t.R = l2;
        t.Recalc();
        t.Parent = null;
        if (r2 != null) r2.Parent = null;

        return (t, r2);
    }

    private void Delete(IndexMapTreeNode<T> node)
    {
        // Callers have already moved this node's gap to its successor; this only splices the merge
        // of its children into the node's place and refreshes the ancestors' counts.
        var merged = Merge(node.L, node.R);

        // take the former parent
        var oldParent = node.Parent;
        if (merged != null) merged.Parent = oldParent;

        // link to oldParent instead of Root
        if (oldParent == null) Root = merged;
        else if (oldParent.L == node)
        {
            oldParent.L = merged;
            UpdateUpwards(oldParent);
        }
        else
        {
            oldParent.R = merged;
            UpdateUpwards(oldParent);
        }

        node.Reset();
        IndexMapTreePool.Return(node);
    }

    private static IndexMapTreeNode<T>? Successor(IndexMapTreeNode<T> node)
    {
        // In-order next node: the leftmost node of the right subtree, otherwise the first ancestor
        // reached from its left side; it is null for the last node, whose following slots are the
        // tail gap.
        if (node.R is not null)
        {
            node = node.R;
            while (node.L is not null)
                node = node.L;
            return node;
        }

        // Go up while we are the right child
        while (node.Parent is not null && node.Parent.R == node)
            node = node.Parent;
        return node.Parent;
    }

    private static void UpdateUpwards(IndexMapTreeNode<T>? n)
    {
        // Re-derives counts from n up to the root after a gap or link change; Recalc also
        // re-points each child's Parent.
        while (n is not null)
        {
            n.Recalc();
            n = n.Parent;
        }
    }
}

/// <summary>
/// In-order traversal that keeps the left spine of pending nodes on a stack rented from the array
/// pool; Dispose must be called to return that array.
/// </summary>
public struct IndexMapTreeEnumerator<T> : IEnumerator<IndexMapTreeNode<T>>
{
    private IndexMapTreeNode<T>?[] _stack;
    private int _top;

    public IndexMapTreeNode<T> Current { get; private set; } = null!;

    object IEnumerator.Current => Current;

    internal IndexMapTreeEnumerator(IndexMapTree<T> tree)
    {
        // An empty tree needs no stack, because PushLeft of a null root pushes nothing.
        _stack = tree.FilteredCount == 0 ? [] : 64.RentRaw<IndexMapTreeNode<T>>();
        _top = 0;
        Current = null!;

        PushLeft(tree.Root);
    }

    public bool MoveNext()
    {
        if (_top == 0)
            return false;

        // The popped node is the next in order, and pushing the left spine of its right subtree
        // queues its successors.
        var node = _stack[--_top]!;
        Current = node;

        PushLeft(node.R);
        return true;
    }

    public void Dispose()
    {
        _stack.ReturnRaw(true);
        _stack = [];
    }

    public void Reset() => ExceptionManager.ThrowNotSupported();

    private void PushLeft(IndexMapTreeNode<T>? node)
    {
        while (node != null)
        {
            EnsureSpace();
            _stack[_top++] = node;
            node = node.L;
        }
    }

    private void EnsureSpace()
    {
        if (_top < _stack.Length)
            return;

        // When the stack is full it doubles, copying the pushed entries before returning the old
        // array.
        var newSize = _stack.Length * 2;
        var next = newSize.RentRaw<IndexMapTreeNode<T>>();
        Array.Copy(_stack, next, _stack.Length);
        _stack.ReturnRaw(true);
        _stack = next;
    }
}

/// <summary>
/// One included element: its value, treap links, its Gap and the subtree aggregates Span for gaps
/// and Size for nodes, plus NodeSum of item sizes when the value implements IHasSizeIndexMapValue.
/// </summary>
public sealed class IndexMapTreeNode<T>
{
    public T Value;
    public IndexMapTreeNode<T>? L;
    public IndexMapTreeNode<T>? R;
    public IndexMapTreeNode<T>? Parent;

    internal int Gap;
    internal int Span;
    internal int Size;
    internal int Priority;

    internal IndexMapTreeNode(T value, int gap)
    {
        Init(value, gap);
    }

    internal int Sum => ((IHasSizeIndexMapValue)(object)Value!).NodeSum;

    internal int ItemSize => ((IHasSizeIndexMapValue)(object)Value!).Size;

    /// <summary>
    /// Call after a value's size changes so the NodeSum totals up to the root are recomputed.
    /// </summary>
    public void InvalidateSize()
    {
        var node = this;
        while (node != null)
        {
            node.Recalc();
            node = node.Parent;
        }
    }

    public int OriginalIndex()
    {
        // Starts from the positions in its own subtree before it plus Gap - 1, then adds the left
        // Span and Gap of each ancestor reached from the right; e.g. left Span 2 and Gap 3 give 4
        // before any ancestor is added.
        var index = (L?.Span ?? 0) + Gap - 1;
        var current = this;
        while (current.Parent is not null)
        {
            if (current.Parent.R == current)
            {
                var leftSpan = current.Parent.L?.Span ?? 0;
                index += leftSpan + current.Parent.Gap;
            }

            current = current.Parent;
        }

        return index;
    }

    internal void Init(T value, int gap)
    {
        Value = value;
        Gap = gap;
        // A random priority keeps the treap balanced in expectation.
        Priority = Random.Shared.Next();
        Recalc();
    }

    internal void Reset()
    {
        Value = default!;
        Parent = L = R = null;
    }

    internal void Recalc()
    {
        // Size and Span start from this node alone, and the helper adds each child's totals while
        // re-pointing the child's Parent here, which is how Merge and SplitByRank keep parent
        // links valid.
        Size = 1;
        Span = Gap;
        // Boxing a struct copies it, so the struct path updates NodeSum on a single boxed copy
        // and stores that copy back into Value.
        if (typeof(T).IsValueType && typeof(IHasSizeIndexMapValue).IsAssignableFrom(typeof(T)))
        {
            RecalcWithSumStruct();
        }
        else if (Value is IHasSizeIndexMapValue)
        {
            RecalcWithSum();
        }
        else
        {
            RecalcBase();
        }
    }

    private void RecalcBase()
    {
        var l = L;
        if (l != null)
        {
            Size += l.Size;
            Span += l.Span;
            l.Parent = this;
        }

        var r = R;
        if (r != null)
        {
            Size += r.Size;
            Span += r.Span;
            r.Parent = this;
        }
    }

    private void RecalcWithSum()
    {
        // The Value is IHasSizeIndexMapValue test in Recalc has already established the type, so
        // Unsafe.As skips the cast check; NodeSum is this item's Size plus both children's sums.
        var value = Unsafe.As<IHasSizeIndexMapValue>(Value!);
        value.NodeSum = value.Size;
        var l = L;
        if (l != null)
        {
            Size += l.Size;
            Span += l.Span;
            value.NodeSum += l.Sum;
            l.Parent = this;
        }

        var r = R;
        if (r != null)
        {
            Size += r.Size;
            Span += r.Span;
            value.NodeSum += r.Sum;
            r.Parent = this;
        }
    }

    private void RecalcWithSumStruct()
    {
        var value = (IHasSizeIndexMapValue)(object)Value!;
        value.NodeSum = value.Size;
        var l = L;
        if (l != null)
        {
            Size += l.Size;
            Span += l.Span;
            value.NodeSum += l.Sum;
            l.Parent = this;
        }

        var r = R;
        if (r != null)
        {
            Size += r.Size;
            Span += r.Span;
            value.NodeSum += r.Sum;
            r.Parent = this;
        }

        Value = (T)(object)value;
    }
}

/// <summary>
/// Free lists of nodes linked through R. Each value-type T gets its own list, while every reference
/// type shares the IndexMapTreeNode&lt;object&gt; list, reinterpreted with Unsafe.As. At most
/// PoolSize nodes are kept, or the batch limit when it is larger.
/// </summary>
internal static class IndexMapTreePool
{
    private const int PoolSize = 25000;

    public static void BeginBatch<T>(int capacity)
    {
        if (typeof(T).IsValueType)
            Impl<T>.BeginBatch(capacity);
        else
            Impl<object>.BeginBatch(capacity);
    }

    public static void EndBatch<T>()
    {
        if (typeof(T).IsValueType)
            Impl<T>.EndBatch();
        else
            Impl<object>.EndBatch();
    }

    public static IndexMapTreeNode<T> Rent<T>(T item, int gap)
    {
        if (typeof(T).IsValueType)
            return Impl<T>.RentNode(item, gap);

        return Unsafe.As<IndexMapTreeNode<T>>(Impl<object>.RentNode(item!, gap));
    }

    public static bool Return<T>(IndexMapTreeNode<T> node)
    {
        if (typeof(T).IsValueType)
            return Impl<T>.ReturnNode(node);

        return Impl<object>.ReturnNode(Unsafe.As<IndexMapTreeNode<object>>(node));
    }

    public static bool ReturnSubtree<T>(IndexMapTreeNode<T>? node)
    {
        if (node is null)
            return true;

        if (!ReturnSubtree(node.L))
            return false;

        if (!ReturnSubtree(node.R))
            return false;

        return Return(node);
    }

    private static class Impl<T>
    {
        private static readonly Lock Locker = new();

        private static IndexMapTreeNode<T>? _head;
        private static IndexMapTreeNode<T>? _batchLimitHead;
        private static int _count;
        private static int _batchLimit;
        private static int _batchCount;

        public static int MaxPoolSize
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Math.Max(_batchLimit, PoolSize);
        }

        public static void BeginBatch(int capacity)
        {
            using var l = Locker.EnterScope();
            ++_batchCount;
            // Nested batches add their capacities; e.g. two open batches of 100000 allow 200000
            // pooled nodes, while PoolSize still acts as the floor.
            _batchLimit = Math.Max(capacity, _batchLimit + capacity);
        }

        public static void EndBatch()
        {
            using var l = Locker.EnterScope();
            if (--_batchCount > 0)
                return;

            Should.BeValid(_batchCount == 0, $"EndBatch = {_batchCount}");
            _batchLimit = 0;
            // After the last batch closes, a pool at or past PoolSize is cut back to the head
            // recorded when the count last reached PoolSize, and nodes pushed above it are
            // dropped.
            if (_count >= PoolSize && _batchLimitHead is not null)
            {
                _count = PoolSize;
                _head = _batchLimitHead;
            }

            _batchLimitHead = null;
        }

        public static IndexMapTreeNode<T> RentNode(T item, int gap)
        {
            IndexMapTreeNode<T>? node = null;
            // _head is read without the lock first to skip locking when the pool looks empty, then
            // re-checked under the lock.
            if (_head is not null)
            {
                using var l = Locker.EnterScope();
                if (_head is not null)
                {
                    node = _head;
                    _head = node.R;
                    node.R = null;
                    --_count;
                }
            }

            if (node is null)
                return new IndexMapTreeNode<T>(item, gap);

            // Init sets a new random Priority and recomputes the counts, so a reused node starts
            // like a new one.
            node.Init(item, gap);
            return node;
        }

        public static bool ReturnNode(IndexMapTreeNode<T> node)
        {
            // The unlocked check skips locking when the pool is already full, and the check is
            // repeated under the lock.
            if (_count >= MaxPoolSize)
                return false;

            node.Reset();
            using var l = Locker.EnterScope();
            if (_count >= MaxPoolSize)
                return false;

            node.R = _head;
            _head = node;
            ++_count;
            // Records the head at exactly PoolSize nodes so EndBatch can trim back to it.
            if (_count == PoolSize)
                _batchLimitHead = _head;
            return true;
        }
    }
}
