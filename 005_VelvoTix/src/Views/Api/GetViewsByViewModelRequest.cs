using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views.Api;

/// <summary>
/// Lists the views that show the view model.
/// </summary>
public readonly struct GetViewsByViewModelRequest : IPooledListApiRequest<IViewManager, GetViewsByViewModelRequest, IView>, ISupportInvokeAllApiRequest<GetViewsByViewModelRequest>
{
    public GetViewsByViewModelRequest(object viewModel)
    {
        Should.NotBeNull(viewModel, nameof(viewModel));
        ViewModel = viewModel;
    }

    public object ViewModel { get; }
}
