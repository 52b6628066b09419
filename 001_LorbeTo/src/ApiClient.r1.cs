using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The storage service's session source (SessionRequest on the storage service).</summary>
    public static IApiSessionComponent GetSessionProvider(HandlerTarget target, IReadOnlyMetadataContext? metadata) =>
        target.Invoke<HandlerTarget, SessionRequest, IApiSessionComponent>(SessionRequest.Instance, metadata);

    /// <summary>Drops every table the id holds in the feature's database (HandlerRequest on the storage service).</summary>
    public static async ValueTask RemoveFeatureDataAsync(HandlerTarget target, ApiFeature feature, string id, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        await target.Invoke<HandlerTarget, HandlerRequest, ValueTask<bool?>>(new HandlerRequest(feature, id), metadata, cancellationToken).ConfigureAwait(false);

    /// <summary>
    /// Called once a loaded wallet is in the wallet list. No file of the app gives a wallet work to
    /// do at that point, so there is nothing to run yet.
    /// </summary>
    public static ValueTask InitializeWalletAsync(Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => default;

    /// <summary>
    /// Called before a wallet's stored data is removed. No file of the app gives a wallet work to
    /// do at that point; the wallet itself is released on the commit of its removal.
    /// </summary>
    public static ValueTask UnloadWalletAsync(Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => default;
}
