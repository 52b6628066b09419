using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks a wallet whether it can be answered in the given mode; each handler of the wallet answers
/// for the modes it knows, null when the mode is not its own.
/// </summary>
internal sealed class CurrencyRequest : IBoolAsyncApiRequest<Wallet, CurrencyRequest>
{
    public CurrencyRequest(ApiMode mode)
    {
        Mode = mode;
    }

    public ApiMode Mode { get; }

    /// <summary>
    /// The same mode, under the name the address book reads.
    /// </summary>
    public ApiMode ActiveResponse => Mode;
}
