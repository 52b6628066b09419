using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Messaging.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

/// <summary>
/// Sending messages to the application's components.
/// </summary>
public static partial class DordelixExtensions
{
    /// <summary>
    /// Hands the message to every component of the application that handles it (as a notification
    /// of the application), in their order.
    /// </summary>
    public static void Publish<TMessage>(this IDordelixApplication application, TMessage message, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default) where TMessage : IMessageApiRequest
    {
        foreach (var handler in application.Components.Get<IApiHandlerComponent<IDordelixApplication, TMessage>>(metadata))
            handler.TryInvoke(message, application, metadata, cancellationToken);
    }
}
