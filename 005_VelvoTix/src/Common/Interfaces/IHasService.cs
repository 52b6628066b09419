namespace VelvoTix.Common.Interfaces;

public interface IHasService<out T> where T : class
{
    T Service { get; }
}
