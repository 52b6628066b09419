using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Asks the application for all of its decorable items.
/// </summary>
internal sealed class AllRequest : IAsyncApiRequest<IDordelixApplication, AllRequest, PooledReadOnlyList<IDecorable<DecorableItem>>>,
    IAsyncApiRequest<IDordelixApplication, AllRequest, PooledReadOnlyList<IDecorable<DecorableItem>>?>
{
    public static readonly AllRequest Instance = new();

    private AllRequest()
    {
    }
}
