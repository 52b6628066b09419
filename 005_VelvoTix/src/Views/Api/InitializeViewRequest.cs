using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views.Api;

/// <summary>
/// Asks the view manager for the view of a mapping joined to the view model: with no platform view
/// given, the platform makes it first.
/// </summary>
public readonly struct InitializeViewRequest : IAsyncApiRequest<IViewManager, InitializeViewRequest, IView?>
{
    public InitializeViewRequest(IViewMapping mapping, object? view, object viewModel)
    {
        Should.NotBeNull(mapping, nameof(mapping));
        Should.NotBeNull(viewModel, nameof(viewModel));
        Mapping = mapping;
        View = view;
        ViewModel = viewModel;
    }

    public IViewMapping Mapping { get; }

    public object? View { get; }

    public object ViewModel { get; }
}
