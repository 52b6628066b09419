using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Views.Interfaces;

/// <summary>
/// A platform view joined to its view model; what it does comes from its components.
/// </summary>
public interface IView : IApiProvider<IView>, IComponentOwner<IView>
{
    object Target { get; }

    object ViewModel { get; }
}
