namespace VelvoTix.Common.Interfaces;

public interface IHasId<out T>
{
    T Id { get; }
}
