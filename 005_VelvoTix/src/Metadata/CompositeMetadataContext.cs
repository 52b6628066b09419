/*
 * Acts as a metadata context that stores nothing itself: most members wrap their arguments in a
 * request object and pass it through TryInvoke to the components, which do the storing and
 * answering. Create builds the context and adds a MetadataContainer component, empty or seeded
 * from an existing read-only metadata. That container is what answers the requests. IsReadOnly is
 * the exception and is fixed at false without asking any component.
 */
using System.Collections.Generic;
using VelvoTix.Api;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Api;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata;

public sealed class CompositeMetadataContext : ApiProviderBase<ICompositeMetadataContext>, ICompositeMetadataContext
{
    /// <summary>
    /// The count comes entirely from whichever component answers GetCountMetadataRequest.
    /// </summary>
    public int Count => this.TryInvoke<ICompositeMetadataContext, GetCountMetadataRequest, int>(GetCountMetadataRequest.Instance);

    public bool IsReadOnly => false;

    public static CompositeMetadataContext Create() => Create(new MetadataContainer());

    public static CompositeMetadataContext Create(IReadOnlyMetadataContext? metadata) => Create(new MetadataContainer(metadata));

    public ActionToken BatchUpdate() =>
        this.TryInvoke<ICompositeMetadataContext, BatchUpdateRequest<ICompositeMetadataContext>, ActionToken>(BatchUpdateRequest<ICompositeMetadataContext>.Instance);

    /// <summary>
    /// The request's Unit result carries no data and is discarded.
    /// </summary>
    public void SetRaw(IMetadataContextKey key, object? value) => this.TryInvoke<ICompositeMetadataContext, SetMetadataRequest, Unit>(new SetMetadataRequest(key, value));

    public bool Remove(IMetadataContextKey key, out object? value)
    {
        // An Optional is used so that a removed key whose value was null (HasValue true, Value
        // null) is told apart from a key that was absent.
        var requestResult = this.TryInvoke<ICompositeMetadataContext, RemoveMetadataRequest, Optional<object?>>(new RemoveMetadataRequest(key));
        if (requestResult.HasValue)
        {
            value = requestResult.Value;
            return true;
        }

        value = null;
        return false;
    }

    public void Clear() => this.TryInvoke<ICompositeMetadataContext, ClearMetadataRequest, Unit>(ClearMetadataRequest.Instance);

    public PooledReadOnlyList<KeyValuePair<IMetadataContextKey, object?>> GetValues() =>
        this.TryInvoke<ICompositeMetadataContext, GetValuesMetadataRequest, PooledReadOnlyList<KeyValuePair<IMetadataContextKey, object?>>>(GetValuesMetadataRequest.Instance);

    /// <summary>
    /// A bool? result lets "no answer" come back as null, and GetValueOrDefault turns that into
    /// false.
    /// </summary>
    public bool Contains(IMetadataContextKey key) => this.TryInvoke<ICompositeMetadataContext, ContainsKeyMetadataRequest, bool?>(new ContainsKeyMetadataRequest(key)).GetValueOrDefault();

    public bool TryGetRaw(IMetadataContextKey key, out object? value)
    {
        var optional = this.TryInvoke<ICompositeMetadataContext, TryGetMetadataRequest, Optional<object?>>(new TryGetMetadataRequest(key));
        // When the key is missing, value is the Optional's default (null for object), and the
        // method returns false.
        value = optional.GetValueOrDefault();
        return optional.HasValue;
    }

    /// <summary>
    /// The container is added before the context is returned, so the new context can answer
    /// requests from its first use.
    /// </summary>
    private static CompositeMetadataContext Create(MetadataContainer container)
    {
        var metadata = new CompositeMetadataContext();
        metadata.Components.TryAdd(container);
        return metadata;
    }
}
