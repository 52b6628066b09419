using VelvoTix.Common.Interfaces;

/// <summary>
/// A connected DApp session as the app tracks it: its id and name, whether it is still connected,
/// and the event raised, with the reason, when it disconnects; the wallet's connect service hands it
/// its requests, their cancels and its disconnect (HandleRequestAsync).
/// </summary>
internal interface SectionMediator : IHasName
{
    string? Id { get; }

    bool IsConnected { get; }

    event Action<SectionMediator, object>? Disconnected;

    Task HandleRequestAsync(SessionRequestType type, string? address, string? requestId, string? payload, CancellationToken cancellationToken);
}
