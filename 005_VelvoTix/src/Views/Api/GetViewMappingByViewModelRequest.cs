using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views.Api;

/// <summary>
/// Lists the mappings that show the view model.
/// </summary>
public readonly struct GetViewMappingByViewModelRequest : IPooledListApiRequest<IViewManager, GetViewMappingByViewModelRequest, IViewMapping>
{
    public GetViewMappingByViewModelRequest(object viewModel)
    {
        Should.NotBeNull(viewModel, nameof(viewModel));
        ViewModel = viewModel;
    }

    public object ViewModel { get; }
}
