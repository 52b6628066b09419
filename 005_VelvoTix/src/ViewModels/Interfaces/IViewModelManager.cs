using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.ViewModels.Interfaces;

/// <summary>
/// Creates and finds view models and hears of their lifecycle; what it does comes from its
/// components.
/// </summary>
public interface IViewModelManager : IApiProvider<IViewModelManager>, IComponentOwner<IViewModelManager>
{
}
