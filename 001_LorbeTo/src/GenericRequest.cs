using System;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks whether the table of the given cache type and id exists in the feature's database.
/// </summary>
internal sealed class GenericRequest : IBoolAsyncApiRequest<HandlerTarget, GenericRequest>
{
    public GenericRequest(Type type, ApiFeature feature, string id)
    {
        Type = type;
        Feature = feature;
        Id = id;
    }

    public Type Type { get; }

    public ApiFeature Feature { get; }

    public string Id { get; }

    public static GenericRequest Create<T>(ApiFeature feature, string id) where T : class => new(typeof(T), feature, id);
}
