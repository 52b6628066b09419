/*
 * Handles a by-type view model request by resolving the requested type from
 * DordelixService.ServiceProvider, passing the metadata along.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Api;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.ViewModels;

public sealed class ViewModelProvider : IApiHandlerComponent<IViewModelManager, GetViewModelByTypeRequest, object>, IHasPriority
{
    #region Implementation of interfaces

    public object? TryInvoke(GetViewModelByTypeRequest request, IViewModelManager manager, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The manager and cancellation token are not used here.
        return DordelixService.ServiceProvider.GetService(request.ViewModelType, metadata);
    }

    public int Priority { get; } = -1000;

    #endregion
}
