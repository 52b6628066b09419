using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The job call of the collectible balances (the other piece of AssetBalanceApiHandler.cs): the same
/// call as the balances job (BalanceApiProvider.SendJobAsync), answered with each chain's asset
/// counts and floor prices. It answers the collectible batches of ApiRequestDecorator on the API
/// service.
/// </summary>
internal sealed partial class AssetBalanceApiHandler
    : VelvoTix.Api.Interfaces.IApiHandlerComponent<ApiOwner, BatchApiRequest<CollectibleBalanceRequest, ApiValue>, ValueTask<bool?>>
{
    private static Task<JobSubscription?> FetchJobAsync(ApiOwner client, BalanceApiProvider.SubscriptionBatch batch, string topic, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        BalanceApiProvider.SendJobAsync<JobSubscription>(client, batch, topic, metadata, cancellationToken);
}
