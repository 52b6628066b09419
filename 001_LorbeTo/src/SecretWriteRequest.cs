using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Enums;

/// <summary>
/// Asks the security service (ApiCallContext) to store a secret under a name, replacing the one it
/// had, with the kinds of account that may use it.
/// </summary>
internal sealed class SecretWriteRequest : IBoolAsyncApiRequest<ApiCallContext, SecretWriteRequest>
{
    public SecretWriteRequest(string name, EnumFlags<AccountType> accountType, Disposable<ApiHandle> secret)
    {
        Should.NotBeNull(name, nameof(name));
        Name = name;
        AccountType = accountType;
        Secret = secret;
    }

    public string Name { get; }

    public EnumFlags<AccountType> AccountType { get; }

    public Disposable<ApiHandle> Secret { get; }
}
