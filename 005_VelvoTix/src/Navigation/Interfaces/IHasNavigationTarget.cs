namespace VelvoTix.Navigation.Interfaces;

public interface IHasNavigationTarget
{
    object Target { get; }
}
