namespace VelvoTix.Common.Interfaces;

public interface IHasOptionalService<out T> where T : class
{
    T? ServiceOptional { get; }
}
