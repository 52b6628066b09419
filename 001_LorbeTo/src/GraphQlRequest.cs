using System.Text.Json.Serialization;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks the API service for the base address of one of its APIs: the components that hold a base
/// address answer for the status they serve.
/// </summary>
internal sealed class GraphQlRequest : IApiRequestBase<ApiOwner, GraphQlRequest, ValueTask<string>>
{
    public GraphQlRequest(ApiStatus status, string? baseUrl = null, GraphQlAuthConfiguration authConfiguration = default)
    {
        Status = status;
        BaseUrl = baseUrl;
        AuthConfiguration = authConfiguration;
    }

    public ApiStatus Status { get; }

    /// <summary>
    /// A base address that the caller already has; it takes precedence over the configured one.
    /// </summary>
    public string? BaseUrl { get; }

    /// <summary>BaseUrl under the name the GraphQL endpoint handler reads it by.</summary>
    public string? Endpoint => BaseUrl;

    /// <summary>
    /// The app whose GraphQL endpoint is asked (GraphQlEndpointHandler); none for a plain base
    /// address.
    /// </summary>
    public GraphQlAuthConfiguration AuthConfiguration { get; }
}

/// <summary>
/// The JSON body of a GraphQL call: its query and variables.
/// </summary>
internal class GraphQlRequest<T> : HttpRequestData
{
    public GraphQlRequest(string query, T variables) : base(0, null, "", RequestMethod.Post, default)
    {
        Query = query;
        Variables = variables;
    }

    [JsonIgnore]
    public override bool HasBody => true;

    [JsonPropertyName("query")]
    public string Query { get; }

    [JsonPropertyName("variables")]
    public T Variables { get; }
}
