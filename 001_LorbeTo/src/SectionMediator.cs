using VelvoTix.Common.Interfaces;

/// <summary>
/// A connected DApp session as the app tracks it: its id and name, whether it is still connected,
/// and the event raised, with the reason, when it disconnects.
/// </summary>
internal interface SectionMediator : IHasName
{
    string? Id { get; }

    bool IsConnected { get; }

    event Action<SectionMediator, object>? Disconnected;
}
