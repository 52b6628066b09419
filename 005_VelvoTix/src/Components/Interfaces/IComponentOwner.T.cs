namespace VelvoTix.Components.Interfaces;

public interface IComponentOwner<out T> : IComponentOwner where T : class
{
}
