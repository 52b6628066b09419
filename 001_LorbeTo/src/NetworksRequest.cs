using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// Asks the API context for the app's networks, highest priority first, without those the
/// chain does not support.
/// </summary>
internal sealed class NetworksRequest : IApiRequestBase<ApiContext, NetworksRequest, ValueTask<PooledReadOnlyList<Network2>>>
{
}
