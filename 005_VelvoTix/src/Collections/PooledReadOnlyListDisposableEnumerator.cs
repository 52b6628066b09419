using System.Runtime.InteropServices;

namespace VelvoTix.Collections;

/// <summary>
/// Walks a pooled list and gives its storage back when the loop ends.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public struct PooledReadOnlyListDisposableEnumerator<T> : IDisposable
{
    private PooledReadOnlyList<T>.Enumerator _enumerator;
    private readonly PooledReadOnlyList<T> _list;

    public PooledReadOnlyListDisposableEnumerator(PooledReadOnlyList<T>.Enumerator enumerator)
    {
        _enumerator = enumerator;
        _list = enumerator.List;
    }

    public readonly T Current => _enumerator.Current;

    public bool MoveNext() => _enumerator.MoveNext();

    public readonly PooledReadOnlyListDisposableEnumerator<T> GetEnumerator() => this;

    public readonly void Dispose() => _list.Dispose();
}
