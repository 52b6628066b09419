namespace VelvoTix.Common.Interfaces;

public interface IHasReadOnlySpan<T>
{
    ReadOnlySpan<T> ReadOnlySpan { get; }
}
