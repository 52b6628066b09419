/// <summary>
/// The app a GraphQL endpoint serves: its id names the endpoint under the API's base address
/// ("beam" gives &lt;base&gt;/graphql/beam).
/// </summary>
internal readonly struct GraphQlAuthConfiguration
{
    public GraphQlAuthConfiguration(string? appId)
    {
        AppId = appId;
    }

    public string? AppId { get; }
}
