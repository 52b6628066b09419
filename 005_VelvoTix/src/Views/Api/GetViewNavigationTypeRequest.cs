using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;
using VelvoTix.Navigation.Enums;

namespace VelvoTix.Views.Api;

/// <summary>
/// Asks how the views of a mapping are navigated to; null leaves it to other components.
/// </summary>
public readonly struct GetViewNavigationTypeRequest : IApiRequest<IViewManager, GetViewNavigationTypeRequest, NavigationType?>
{
    public GetViewNavigationTypeRequest(IViewMapping mapping, object? target)
    {
        Should.NotBeNull(mapping, nameof(mapping));
        Mapping = mapping;
        Target = target;
    }

    public IViewMapping Mapping { get; }

    public object? Target { get; }
}
