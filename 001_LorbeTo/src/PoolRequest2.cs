/*
 * Holds a pool id, address, asset and amount, and hands all four to a new
 * ApiFundAccountWorkflowRequest whenever a workflow section request is asked for.
 */
using VelvoTix;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed class PoolRequest2 : IHasNestedSectionApiRequest<PoolRequest2, bool>, IHasOpenHandlerSectionApiRequest<bool>
{
    private readonly string _poolId;
    private readonly Address _address;
    private readonly Coin _asset;
    private readonly BigDecimal _amount;

    public PoolRequest2(string poolId, Address address, Coin asset, BigDecimal amount)
    {
        Should.NotBeNull(poolId, nameof(poolId));
        Should.NotBeNull(address, nameof(address));
        _poolId = poolId;
        _address = address;
        _asset = asset;
        _amount = amount;
    }

    public string GetPoolId() => _poolId;

    public Address GetAddress() => _address;

    public Coin GetAsset() => _asset;

    public BigDecimal GetAmount() => _amount;

    public ISectionApiRequest<bool>? TryGetWorkflowSectionRequest(IReadOnlyMetadataContext metadata)
    {
        // The metadata is not consulted and a fresh request is built on each call, so this never
        // returns null despite the nullable return type.
        return new ApiFundAccountWorkflowRequest(GetAddress(), GetPoolId(), GetAsset(), GetAmount());
    }
}
