using VelvoTix.Api;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views;

/// <summary>
/// All behaviour comes from the components registered with it.
/// </summary>
public sealed class ViewManager : ApiProviderBase<IViewManager>, IViewManager
{
}
