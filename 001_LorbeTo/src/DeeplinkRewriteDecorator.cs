/*
 * Rewrites web deep links into the app's own scheme before handing requests to the next
 * components. Requests outside the web prefix, and the session-connect path under it, pass through
 * unchanged. Every other link under the prefix has that prefix swapped for the custom scheme. It
 * is then sent on as a new request that keeps the original metadata.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class DeeplinkRewriteDecorator : IApiHandlerDecorator<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest>>
{
    public ApiProviderDecoratedComponents<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest>> Components { get; set; }

    public IDordelixApplication Owner { get; set; } = null!;

    public ValueTask<ISectionApiRequest> TryInvoke(ApiRequest2 request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        if (!request.GetUri().Span.StartsWith("https://deeplink.wallet.example/") ||
            request.GetUri().Span.StartsWith("https://deeplink.wallet.example/session/connect/"))
            return Components.TryInvoke(request, owner, metadata, cancellationToken);

        // Replace swaps every occurrence of the prefix in the string, not only the leading one.
        string deeplink = ValueConverter.AsString(request.GetUri()).Replace("https://deeplink.wallet.example/", "lorbeto://");
        return Components.TryInvoke(new ApiRequest2(deeplink.AsMemory(), request.Metadata), owner, metadata, cancellationToken);
    }
}
