using VelvoTix.CompositeUI.Interfaces;
using Singulink.Numerics;

/// <summary>
/// The workflow section of a pool's funding step (PoolRequest2): the address that funds, the pool,
/// the asset and the amount; its result tells whether the workflow completed.
/// </summary>
internal sealed class ApiFundAccountWorkflowRequest : ISectionApiRequest<ApiFundAccountWorkflowRequest, bool>
{
    public ApiFundAccountWorkflowRequest(Address address, string poolId, Coin asset, BigDecimal amount)
    {
        Address = address;
        PoolId = poolId;
        Asset = asset;
        Amount = amount;
    }

    public Address Address { get; }

    public string PoolId { get; }

    public Coin Asset { get; }

    public BigDecimal Amount { get; }
}
