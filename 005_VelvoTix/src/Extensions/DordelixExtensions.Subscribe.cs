using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

/// <summary>
/// Following the messages published to the application.
/// </summary>
public static partial class DordelixExtensions
{
    /// <summary>
    /// Calls the handler with each message of the type published to the application (Publish), at the
    /// given priority among its components, until the returned token is disposed.
    /// </summary>
    public static ActionToken Subscribe<TMessage>(this IDordelixApplication application, Action<TMessage, IDordelixApplication, IReadOnlyMetadataContext?> handler,
        int priority, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(handler, nameof(handler));
        var subscription = new MessageSubscription<TMessage>(handler, priority);
        application.Components.TryAdd(subscription, metadata);
        return ActionToken.FromDelegate((_, _) => application.Components.Remove(subscription, metadata));
    }

    private sealed class MessageSubscription<TMessage> : IApiHandlerComponent<IDordelixApplication, TMessage>, IHasPriority
    {
        private readonly Action<TMessage, IDordelixApplication, IReadOnlyMetadataContext?> _handler;

        public MessageSubscription(Action<TMessage, IDordelixApplication, IReadOnlyMetadataContext?> handler, int priority)
        {
            _handler = handler;
            Priority = priority;
        }

        public int Priority { get; }

        public Unit TryInvoke(TMessage request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            _handler(request, owner, metadata);
            return default;
        }
    }
}
