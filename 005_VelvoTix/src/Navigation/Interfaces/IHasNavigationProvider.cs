namespace VelvoTix.Navigation.Interfaces;

public interface IHasNavigationProvider
{
    INavigationProvider? NavigationProvider { get; }
}
