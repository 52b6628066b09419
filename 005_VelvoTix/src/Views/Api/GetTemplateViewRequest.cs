using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views.Api;

/// <summary>
/// Asks for the IView of a view created from a template for a view model.
/// </summary>
public readonly struct GetTemplateViewRequest : IApiRequest<IViewManager, GetTemplateViewRequest, IView?>
{
    public GetTemplateViewRequest(object view, object viewModel)
    {
        Should.NotBeNull(view, nameof(view));
        Should.NotBeNull(viewModel, nameof(viewModel));
        View = view;
        ViewModel = viewModel;
    }

    public object View { get; }

    public object ViewModel { get; }
}
