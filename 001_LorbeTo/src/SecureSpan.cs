using System;

/// <summary>
/// A span of secret bytes that Clear wipes.
/// </summary>
internal readonly ref struct SecureSpan<T>
{
    public SecureSpan(Span<T> span)
    {
        Span = span;
    }

    public Span<T> Span { get; }

    public void Clear() => Span.Clear();

    public static implicit operator SecureSpan<T>(Span<T> span) => new(span);
}
