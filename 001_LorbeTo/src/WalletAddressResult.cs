using System.Text.Json.Serialization;

/// <summary>
/// The body of an API call that sends a network a raw payload (a signed transaction, a query), sent as base64.
/// </summary>
internal sealed class WalletAddressResult
{
    [JsonConstructor]
    public WalletAddressResult(ReadOnlyMemory<byte> payload)
    {
        Payload = payload;
    }

    [JsonPropertyName("payload")]
    public ReadOnlyMemory<byte> Payload { get; }
}
