/// <summary>
/// A request waiting in a session: its id, the address it is for and its payload.
/// </summary>
internal sealed class RequestInfo
{
    public RequestInfo(string requestId, string address, string payload)
    {
        RequestId = requestId;
        Address = address;
        Payload = payload;
    }

    public string RequestId { get; }

    public string Address { get; }

    public string Payload { get; }
}
