namespace VelvoTix.Navigation.Interfaces;

public interface IHasNavigationContext
{
    INavigationContext NavigationContext { get; }
}
