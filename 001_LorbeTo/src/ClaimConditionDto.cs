using System.Text.Json.Serialization;

/// <summary>
/// One condition of a claim as it is sent: its type, value and whether it is completed.
/// </summary>
internal sealed class ClaimConditionDto
{
    [JsonConstructor]
    public ClaimConditionDto(string type, string value, bool isCompleted)
    {
        Type = type;
        Value = value;
        IsCompleted = isCompleted;
    }

    public string Type { get; }

    public string Value { get; }

    public bool IsCompleted { get; }
}
