using VelvoTix.Api.Interfaces;

/// <summary>
/// The session half of TextApiRequest: the report of a DApp session's signing request that
/// SessionApiProvider sends (the session and request ids, the address, the service, the signed
/// result, and whether the request expired or failed).
/// </summary>
internal sealed partial class TextApiRequest : IApiRequestBase<ApiOwner, TextApiRequest, ValueTask<SessionResult>>
{
    public TextApiRequest(string sessionId, string requestId, string address, string service, string signed, string? error, bool isExpired)
    {
        SessionId = sessionId;
        RequestId = requestId;
        Address = address;
        Service = service;
        Signed = signed;
        Error = error;
        IsExpired = isExpired;
        CurrencyTo = CurrencyFrom = AmountFrom = Type = UserId = "";
    }

    public string SessionId { get; } = "";

    public string RequestId { get; } = "";

    public string Service { get; } = "";

    public string Signed { get; } = "";

    public string? Error { get; }

    public bool IsExpired { get; }
}
