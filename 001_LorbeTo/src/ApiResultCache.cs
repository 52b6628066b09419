using System;
using System.Collections.Generic;
using System.Threading.Tasks;

/// <summary>
/// A write-behind cache: values posted under a key wait until they are written, in the order
/// their keys were first posted; a value posted under a key still waiting replaces the waiting
/// one. Writing runs off the caller, one value at a time, started by a post (unless the post is
/// deferred) or by Write. Every value the cache lets go of, written or replaced, is handed to the
/// release callback, if any.
/// </summary>
internal sealed class ApiResultCache<TKey, TValue> where TKey : notnull
{
    private readonly Func<TKey, TValue, Task> _write;
    private readonly Func<TKey, TValue, bool, Task>? _release;
    private readonly OrderedDictionary<TKey, TValue> _pending;
    private Task? _writing;

    /// <param name="write">Writes one value.</param>
    /// <param name="comparer">Compares the keys; null for the default comparer.</param>
    /// <param name="release">Gets each value let go of, and whether it was written (false: it was replaced first).</param>
    public ApiResultCache(Func<TKey, TValue, Task> write, IEqualityComparer<TKey>? comparer, Func<TKey, TValue, bool, Task>? release)
    {
        _write = write;
        _release = release;
        _pending = new OrderedDictionary<TKey, TValue>(comparer);
    }

    /// <summary>
    /// Queues the value of the key; a deferred post waits for the next Write or non-deferred post.
    /// </summary>
    public void Post(TKey key, TValue value, bool deferred)
    {
        bool replaced;
        TValue? previous;
        lock (_pending)
        {
            replaced = _pending.TryGetValue(key, out previous);
            _pending[key] = value;
        }

        if (replaced && _release != null)
            _release(key, previous!, false);
        if (!deferred)
            Write();
    }

    public void Set(TKey key, TValue value, bool deferred) => Post(key, value, deferred);

    public void Add(TKey key, TValue value, bool deferred) => Post(key, value, deferred);

    /// <summary>
    /// Starts writing the waiting values unless that already runs; the task ends once none waits.
    /// </summary>
    public Task Write()
    {
        lock (_pending)
        {
            if (_writing == null || _writing.IsCompleted)
                _writing = Task.Run(WriteAllAsync);
            return _writing;
        }
    }

    private async Task WriteAllAsync()
    {
        while (true)
        {
            TKey key;
            TValue value;
            lock (_pending)
            {
                if (_pending.Count == 0)
                    return;
                (key, value) = _pending.GetAt(0);
                _pending.RemoveAt(0);
            }

            try
            {
                await _write(key, value).ConfigureAwait(false);
            }
            finally
            {
                if (_release != null)
                    await _release(key, value, true).ConfigureAwait(false);
            }
        }
    }
}
