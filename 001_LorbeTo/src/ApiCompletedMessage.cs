using VelvoTix.Messaging.Interfaces;

/// <summary>
/// Tells the application that a secret of the security service was set or changed, so that what
/// depends on it can refresh.
/// </summary>
internal sealed class ApiCompletedMessage : IMessageApiRequest
{
    public static readonly ApiCompletedMessage Instance = new();
}
