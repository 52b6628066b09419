using VelvoTix.Api.Interfaces;

/// <summary>
/// Drops every table of the given id, of all cache types, from the feature's database.
/// </summary>
internal sealed class HandlerRequest : IBoolAsyncApiRequest<HandlerTarget, HandlerRequest>
{
    public HandlerRequest(ApiFeature feature, string id)
    {
        Feature = feature;
        Id = id;
    }

    public ApiFeature Feature { get; }

    public string Id { get; }
}
