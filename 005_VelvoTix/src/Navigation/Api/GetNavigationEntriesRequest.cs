using VelvoTix.Api.Interfaces;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation.Api;

/// <summary>
/// Lists the open navigations, of one type when a type is given.
/// </summary>
public readonly struct GetNavigationEntriesRequest : IPooledListApiRequest<INavigationDispatcher, GetNavigationEntriesRequest, INavigationEntry>, ISupportInvokeAllApiRequest<GetNavigationEntriesRequest>
{
    public GetNavigationEntriesRequest(NavigationType? type)
    {
        Type = type;
    }

    public NavigationType? Type { get; }
}
