using VelvoTix.Api;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.ViewModels;

/// <summary>
/// All behaviour comes from the components registered with it.
/// </summary>
public sealed class ViewModelManager : ApiProviderBase<IViewModelManager>, IViewModelManager
{
}
