/// <summary>
/// A connected DApp session that a section request can carry (WalletSessionModel is one).
/// </summary>
internal interface SectionMediator
{
    string? Id { get; }

    string? Name { get; }

    bool IsConnected { get; }

    event Action<SectionMediator, object>? Disconnected;
}
