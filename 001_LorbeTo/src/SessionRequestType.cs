/// <summary>
/// What the wallet's connect service tells a DApp session (SectionMediator.HandleRequestAsync): a
/// request to sign, the cancel of a request, or the session's disconnect.
/// </summary>
internal enum SessionRequestType
{
    Sign,
    Cancel,
    Disconnect
}
