// The configuration names the staking overview's handler ApiProgressComponent, as the JSON pieces
// do (ResultJsonContext's TripleResult<ApiProgressComponent.PoolSummary, …>): one class under two
// names.
global using ApiProgressComponent = StakingApiProvider;

using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The call half of StakingApiProvider: an AddressRequest2 (addresses of a network) asks the wallet
/// API for the staking overview of those addresses, and GetStakingStateAsync turns it into the
/// staking state.
/// </summary>
internal sealed partial class StakingApiProvider : IApiHandlerComponent<ApiOwner, AddressRequest2, ValueTask<StakingState>>
{
    public ValueTask<StakingState> TryInvoke(AddressRequest2 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var flags = default(EnumFlags<ApiFlags>);
        var body = CreateStakingPayload(request, out var method, out var requestType, out var responseType, ref flags);
        return ApiCall.InvokeAsync(owner, method, body, requestType, responseType, flags,
            response => GetStakingStateAsync(owner, request, response, metadata!, cancellationToken), metadata, cancellationToken);
    }
}
