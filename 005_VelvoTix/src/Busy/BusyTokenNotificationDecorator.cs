using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Busy.Api;
using VelvoTix.Busy.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Busy;

/// <summary>
/// Tells the busy manager's listeners of each token that begins, and again when it ends.
/// </summary>
public sealed class BusyTokenNotificationDecorator : IApiHandlerDecorator<IBusyManager, BusyRequest, IBusyToken>
{
    public ApiProviderDecoratedComponents<IBusyManager, BusyRequest, IBusyToken> Components { get; set; }

    public IBusyManager Owner { get; set; } = null!;

    public int Priority { get; } = 9700;

    public IBusyToken? TryInvoke(BusyRequest request, IBusyManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var token = Components.TryInvoke(request, owner, metadata, cancellationToken);
        if (token == null)
            return null;

        owner.TryInvoke(new OnAddedBusyTokenRequest(token), metadata);
        token.RegisterCallback(new CompletedCallback(owner, metadata));
        return token;
    }

    private sealed class CompletedCallback : IBusyTokenCallback
    {
        private readonly IBusyManager _owner;
        private readonly IReadOnlyMetadataContext? _metadata;

        public CompletedCallback(IBusyManager owner, IReadOnlyMetadataContext? metadata)
        {
            _owner = owner;
            _metadata = metadata;
        }

        public void OnCompleted(IBusyToken token) => _owner.TryInvoke(new OnCompletedBusyTokenRequest(token), _metadata);
    }
}
