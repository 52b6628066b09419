using VelvoTix.Common.Interfaces;

namespace VelvoTix.Navigation.Interfaces;

/// <summary>
/// The object that performs a navigation, named by its id.
/// </summary>
public interface INavigationProvider : IHasId<string>
{
}
