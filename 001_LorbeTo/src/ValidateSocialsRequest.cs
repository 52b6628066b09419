using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks a wallet whether its socials are valid.
/// </summary>
internal sealed class ValidateSocialsRequest : IApiRequestBase<Wallet, ValidateSocialsRequest, ValueTask<bool>>
{
    public ValidateSocialsRequest(ApiMode mode)
    {
        Mode = mode;
    }

    public ApiMode Mode { get; }
}
