using System.Text.Json;
using LorbeTo.DApps.Interfaces;

/// <summary>
/// A request waiting in a session: its id, the address it is for and its payload. As a
/// WalletConnect request, its numeric id, method and chain are those its JSON-RPC payload names
/// ("id", "method", "chainId"); a payload without them gives 0 and empty texts.
/// </summary>
internal sealed class RequestInfo : IWalletConnectRequest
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

    public long Id => ReadPayload("id") is { ValueKind: JsonValueKind.Number } id && id.TryGetInt64(out var value) ? value : 0;

    public string Method => ReadPayload("method") is { ValueKind: JsonValueKind.String } method ? method.GetString()! : "";

    public string Network => ReadPayload("chainId") is { ValueKind: JsonValueKind.String } chain ? chain.GetString()! : "";

    private JsonElement? ReadPayload(string name)
    {
        try
        {
            using var document = JsonDocument.Parse(Payload);
            return document.RootElement.ValueKind == JsonValueKind.Object && document.RootElement.TryGetProperty(name, out var value) ? value.Clone() : null;
        }
        catch (JsonException)
        {
            return null;
        }
    }
}
