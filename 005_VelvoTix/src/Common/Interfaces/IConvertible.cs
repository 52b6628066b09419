namespace VelvoTix.Common.Interfaces;

/// <summary>
/// A value that can turn itself into another type, or be made from one.
/// </summary>
public interface IConvertible<T>
{
    bool TryConvertTo<TTo>(T from, out TTo to);

    bool TryConvertFrom<TFrom>(TFrom from, out T to);
}
