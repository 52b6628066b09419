using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views.Api;

/// <summary>
/// Lists the mappings that show the view model in the view.
/// </summary>
public readonly struct GetViewMappingByViewModelViewRequest : IPooledListApiRequest<IViewManager, GetViewMappingByViewModelViewRequest, IViewMapping>
{
    public GetViewMappingByViewModelViewRequest(object viewModel, object view)
    {
        Should.NotBeNull(viewModel, nameof(viewModel));
        Should.NotBeNull(view, nameof(view));
        ViewModel = viewModel;
        View = view;
    }

    public object ViewModel { get; }

    public object View { get; }
}
