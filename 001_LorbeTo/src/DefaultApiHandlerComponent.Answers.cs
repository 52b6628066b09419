using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The answers of the wallet's default handler: no cached items, and it declines the yes/no
/// questions (null), so an answer of another handler decides.
/// </summary>
internal sealed partial class DefaultApiHandlerComponent
{
    public ValueTask<PooledReadOnlyList<ApiCachedItem>> TryInvoke(CachedItemsRequest request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        new(PooledReadOnlyList<ApiCachedItem>.Empty);

    public ValueTask<bool?> TryInvoke(ConditionRequest request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => default;

    public ValueTask<bool?> TryInvoke(ValueRequest request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => default;
}
