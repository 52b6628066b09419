using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Application component; ConfigureApplicationServices adds it to the application. It answers the
/// feature gate BoolQuery3 (ApiClient.IsAvailableAsync) from the remote configuration's feature
/// flags: open unless they mark the app as outdated (NetworkFlags.npk), the check that closes every
/// gate of the configuration; no answer while no chain info can be had.
/// </summary>
internal sealed class ApplicationConfigReader : IComponent<IDordelixApplication>, IApiHandlerComponent<IDordelixApplication, BoolQuery3, ValueTask<Optional<bool>>>
{
    public async ValueTask<Optional<bool>> TryInvoke(BoolQuery3 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var chainInfo = await ApplicationHelper.GetChainInfoAsync(application, cancellationToken).ConfigureAwait(false);
        return chainInfo == null ? default : new Optional<bool>(!chainInfo.SupportedFlags.HasFlag(NetworkFlags.npk));
    }
}
