/*
 * Decorates BusyRequest handling. When the request message is itself a busy token, it begins a new
 * busy state with that token's message and links the two, so that the new token is disposed when
 * the parent token completes. Any other message passes straight to the decorated components.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Busy.Api;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Busy;

public sealed class BusyTokenNestedHandler : IApiHandlerDecorator<IBusyManager, BusyRequest, IBusyToken>, ISingleAttachableDecorator<IBusyManager, IApiProviderComponent<IBusyManager>, BusyRequest>
{
    public ApiProviderDecoratedComponents<IBusyManager, BusyRequest, IBusyToken> Components { get; set; } = null!;

    public IBusyManager Owner { get; set; } = null!;

    public IBusyToken? TryInvoke(BusyRequest request, IBusyManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Message is not IBusyToken parentToken)
            return Components.TryInvoke(request, owner, metadata, cancellationToken);

        // The parent token is unwrapped so the inner components see its message, not the token.
        var token = Components.TryInvoke(new BusyRequest(parentToken.Message), owner, metadata, cancellationToken);
        if (token != null)
            parentToken.RegisterCallback(new LinkedTokenCallback(token));
        return token;
    }

    public int Priority { get; } = 9800;

    private sealed class LinkedTokenCallback : IBusyTokenCallback
    {
        private readonly IBusyToken _token;

        public LinkedTokenCallback(IBusyToken token)
        {
            _token = token;
        }

        /// <summary>
        /// The completed parent passed in is ignored; only the linked child is disposed.
        /// </summary>
        public void OnCompleted(IBusyToken token) => _token.Dispose();
    }
}
