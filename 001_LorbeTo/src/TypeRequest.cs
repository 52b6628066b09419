using System;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Loads (creating or upgrading) the table of the given cache type and id in the feature's database; the storage service answers with the table.
/// </summary>
internal sealed class TypeRequest : IAsyncApiRequest<HandlerTarget, TypeRequest, IStoreComponent>, IApiRequestBase<HandlerTarget, TypeRequest, ValueTask<IDataProvider>>
{
    public TypeRequest(Type type, ApiFeature feature, string id)
    {
        Type = type;
        Feature = feature;
        Id = id;
    }

    public Type Type { get; }

    public ApiFeature Feature { get; }

    public string Id { get; }
}
