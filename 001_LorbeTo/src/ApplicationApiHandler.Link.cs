using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ApplicationApiHandler
{
    /// <summary>
    /// A link whose last path segment is a wallet code of the legacy iOS app opens the sheet that
    /// confirms its claim; any other link is left to the other handlers.
    /// </summary>
    public ValueTask<ISectionApiRequest> TryInvoke(ApiRequest2 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!TryGetDataType(request.GetUrl(), out var type, out _) || !LegacyiOSRegex().IsMatch(type!.Value.Span))
            return default;
        return new ValueTask<ISectionApiRequest>(new ConfirmClaimRequest(type.Value.ToString(), default(ItemOrIReadOnlyList<Network2>)));
    }
}
