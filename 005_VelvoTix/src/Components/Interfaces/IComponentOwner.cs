namespace VelvoTix.Components.Interfaces;

public interface IComponentOwner
{
    IComponentCollection Components { get; }
}
