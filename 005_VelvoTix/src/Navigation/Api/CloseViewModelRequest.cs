using VelvoTix.Api.Interfaces;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.ViewModels.Interfaces;

namespace VelvoTix.Navigation.Api;

/// <summary>
/// Asks the dispatcher to close the views of a view model.
/// </summary>
public class CloseViewModelRequest : ICloseNavigationApiRequest<CloseViewModelRequest>, IHasViewModel
{
    public CloseViewModelRequest(object target, object? state)
    {
        Should.NotBeNull(target, nameof(target));
        Target = target;
        State = state;
    }

    public object Target { get; }

    public object? State { get; }
}
