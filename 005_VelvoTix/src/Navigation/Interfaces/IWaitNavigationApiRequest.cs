using VelvoTix.Api.Interfaces;

namespace VelvoTix.Navigation.Interfaces;

/// <summary>
/// Waits for a stage of the navigation with the given id; the answer is a task, or none when the
/// navigation is unknown.
/// </summary>
public interface IWaitNavigationApiRequest<TRequest> : IApiRequest<INavigationDispatcher, TRequest, Task?>
    where TRequest : IWaitNavigationApiRequest<TRequest>
{
    string NavigationId { get; }
}
