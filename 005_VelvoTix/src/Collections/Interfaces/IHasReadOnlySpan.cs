namespace VelvoTix.Collections.Interfaces;

public interface IHasReadOnlySpan<T>
{
    ReadOnlySpan<T> ReadOnlySpan { get; }
}
