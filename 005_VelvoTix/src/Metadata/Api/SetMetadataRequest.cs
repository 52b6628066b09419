using VelvoTix.Api.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata.Api;

/// <summary>
/// Stores Value under Key. The first component that handles it stores it; the request is not
/// passed on.
/// </summary>
public readonly struct SetMetadataRequest : IApiRequestBase<ICompositeMetadataContext, SetMetadataRequest, VelvoTix.Common.Unit>
{
    public SetMetadataRequest(IMetadataContextKey key, object? value)
    {
        Key = key;
        Value = value;
    }

    public IMetadataContextKey Key { get; }

    public object? Value { get; }

    static VelvoTix.Common.Unit IApiRequestBase<ICompositeMetadataContext, SetMetadataRequest, VelvoTix.Common.Unit>.TryInvoke(
        VelvoTix.Collections.ItemOrArray<IApiProviderComponent<ICompositeMetadataContext>> components, SetMetadataRequest request, ICompositeMetadataContext owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (components.Count != 0)
            components[0].TryInvoke<SetMetadataRequest, VelvoTix.Common.Unit>(request, owner, metadata, cancellationToken);
        return default;
    }
}
