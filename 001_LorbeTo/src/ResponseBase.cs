using System.Text.Json.Serialization;

/// <summary>
/// What every answer of the GraphQL API carries beside its data: the errors the server reported
/// ("errors"), empty when there are none.
/// </summary>
internal abstract class ResponseBase
{
    [JsonPropertyName("errors")]
    public readonly ApiError[] Errors;

    protected ResponseBase(ApiError[]? errors)
    {
        Errors = errors ?? [];
    }
}
