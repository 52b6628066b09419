/*
 * Carries a pool request: a hex payload as character memory, the target network, a pool id and a
 * pooled list of addresses, all exposed as given; the primary constructor checks none of them for
 * null.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal sealed class PoolRequest(ReadOnlyMemory<char> hex, Network2 network, string poolId,
    PooledReadOnlyList<Address> addresses) : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, PoolRequest, ValueTask<ClaimResult>>
{
    public ReadOnlyMemory<char> GetPayload()
    {
        return hex;
    }

    public Network2 Network => network;

    public string PoolId => poolId;

    public PooledReadOnlyList<Address> Addresses => addresses;
}
