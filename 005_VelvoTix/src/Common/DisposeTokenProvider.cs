using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Common;

/// <summary>
/// Answers the application's dispose-token requests for the objects that keep dispose tokens
/// themselves: a token is registered with a target that supports dispose callbacks (or the owner it
/// stands for), and read back or unregistered from one that lists its tokens. Other targets are left
/// to the application's other components.
/// </summary>
public sealed class DisposeTokenProvider : IApiHandlerComponent<IDordelixApplication, RegisterDisposeTokenRequest, bool?>,
    IApiHandlerComponent<IDordelixApplication, UnregisterDisposeTokenRequest, bool?>,
    IApiHandlerComponent<IDordelixApplication, GetDisposeTokensRequest, PooledReadOnlyList<ActionToken>>
{
    public bool? TryInvoke(RegisterDisposeTokenRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        request.Target is ISupportDisposeCallback target && target.TryRegisterDisposeToken(request.Token) ? true : null;

    public bool? TryInvoke(UnregisterDisposeTokenRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        request.Target is IHasDisposeCallback target ? target.UnregisterDisposeToken(request.Token) : null;

    public PooledReadOnlyList<ActionToken> TryInvoke(GetDisposeTokensRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        request.Target is IHasDisposeCallback target ? target.GetDisposeTokens() : default;
}
