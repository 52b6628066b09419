using VelvoTix.Api.Interfaces;
using VelvoTix.Common;

/// <summary>
/// Asks the security service (ApiCallContext) to open a secret that SectionRequest3 sealed under
/// the key for the account type; the handler of that account type answers the secret, the others
/// default.
/// </summary>
internal sealed class ActivityRequest : IApiRequestBase<ApiCallContext, ActivityRequest, ValueTask<ApiHandle>>
{
    public ActivityRequest(AccountType accountType, string key, Disposable<ApiHandle> handle)
    {
        AccountType = accountType;
        Key = key;
        Handle = handle;
    }

    public AccountType AccountType { get; }

    public string Key { get; }

    /// <summary>The sealed secret.</summary>
    public Disposable<ApiHandle> Handle { get; }

    /// <summary>The sealed secret, under the name the local-account handler reads it by.</summary>
    public Disposable<ApiHandle> Address => Handle;
}
