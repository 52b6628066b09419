/// <summary>
/// What a handler answers for a request before it is sent: which of the app's APIs (and HTTP verb)
/// serves it, or that it is not supported. The wallet API's base address belongs to Default.
/// </summary>
public enum ApiStatus
{
    Default = 0,
    Default2,
    Ok,
    Success,
    Supported,
    NotSupported,
    Ignore,
    Always,
    OnlyOne,
    Get,
    Post,
    Graphql,
    Anonymous,
    Authorized,
    Session,
    Sync,
    Cached,
    Fresh,
    Report,
    Throw,
    Active,
    Available,
    Asset,
    Balances,
    FetchAssetBalances,
    Deposits,
    Transactions,
    bjtm,
    bjuf,
    bjuk
}
