using System.Text.Json.Serialization;

/// <summary>
/// The body of an API call about one account: its address.
/// </summary>
internal sealed class AccountResult
{
    [JsonConstructor]
    public AccountResult(string address)
    {
        Address = address;
    }

    [JsonPropertyName("address")]
    public string Address { get; }
}
