namespace VelvoTix.Common.Interfaces;

public interface IHasReadOnlyValue<out T>
{
    T Value { get; }
}
