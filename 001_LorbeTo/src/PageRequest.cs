using System;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Drops the table of the given cache type and id from the feature's database.
/// </summary>
internal sealed class PageRequest : IBoolAsyncApiRequest<HandlerTarget, PageRequest>
{
    public PageRequest(Type type, ApiFeature feature, string id)
    {
        Type = type;
        Feature = feature;
        Id = id;
    }

    public Type Type { get; }

    public ApiFeature Feature { get; }

    public string Id { get; }

    public static PageRequest GetFromPool<T>(ApiFeature feature, string id) where T : class => new(typeof(T), feature, id);
}
