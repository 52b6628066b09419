using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks the data service (ApiContext) for a keystore file (JSON) of a private key locked with a
/// password; the account's address is written in it when the account has one address.
/// </summary>
internal sealed class AddressApiRequest : IAsyncApiRequest<ApiContext, AddressApiRequest, string>
{
    public AddressApiRequest(Wallet? account, ApiHandle privateKey, ApiHandle password)
    {
        Account = account;
        PrivateKey = privateKey;
        Password = password;
    }

    public Wallet? Account { get; }

    public ApiHandle PrivateKey { get; }

    public ApiHandle Password { get; }
}
