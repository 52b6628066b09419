using VelvoTix.Navigation.Enums;

namespace VelvoTix.Navigation.Interfaces;

public interface IHasNavigationInfo
{
    string? NavigationId { get; }

    NavigationType NavigationType { get; }
}
