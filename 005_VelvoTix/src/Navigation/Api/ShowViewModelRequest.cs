/*
 * Request to show a view model. The view model, which must not be null, becomes the navigation
 * target, and an optional view object may come with it.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.ViewModels.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Navigation.Api;

public class ShowViewModelRequest : IShowNavigationApiRequest<ShowViewModelRequest>, IHasViewModel, IHasView
{
    private readonly object? _view;

    public ShowViewModelRequest(object viewModel, object? view = null)
    {
        Should.NotBeNull(viewModel);
        Target = viewModel;
        _view = view;
    }

    public object Target { get; }

    /// <summary>
    /// Computed on each read by passing the stored view, which may be null, to RawViewInfo.Get.
    /// </summary>
    public RawViewInfo? View => RawViewInfo.Get(_view);
}
