using VelvoTix.Api.Interfaces;
using VelvoTix.Common;

/// <summary>
/// Asks the security service (ApiCallContext) to seal a secret kept under the key for the account
/// type; the handler of that account type answers the sealed handle, the others default.
/// </summary>
internal sealed class SectionRequest3 : IApiRequestBase<ApiCallContext, SectionRequest3, ValueTask<ApiHandle>>
{
    public SectionRequest3(AccountType accountType, string key, Disposable<ApiHandle> handle)
    {
        AccountType = accountType;
        Key = key;
        Handle = handle;
    }

    public AccountType AccountType { get; }

    public string Key { get; }

    /// <summary>The secret to seal.</summary>
    public Disposable<ApiHandle> Handle { get; }

    /// <summary>The secret, under the name the local-account handler reads it by.</summary>
    public Disposable<ApiHandle> Address => Handle;
}
