/// <summary>
/// The token a contract address stands for, as the token lookup found it.
/// </summary>
internal sealed class TokenResponse
{
    public TokenResponse(ChainInfo2 token)
    {
        VelvoTix.Should.NotBeNull(token, nameof(token));
        Token = token;
    }

    public ChainInfo2 Token { get; }
}
