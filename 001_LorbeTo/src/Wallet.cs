global using BindingTarget = Wallet;
using VelvoTix;
using VelvoTix.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A wallet: the owner of the components that answer the requests about it (its keys,
/// addresses, signing), known by its id, with its own metadata.
/// </summary>
internal sealed partial class Wallet : ApiProviderBase<Wallet>, IMetadataOwner<ICompositeMetadataContext>, IHasId<string>
{
    private ICompositeMetadataContext? _metadata;

    public Wallet(string id)
    {
        Should.NotBeNull(id, nameof(id));
        Id = id;
    }

    public string Id { get; }

    public ICompositeMetadataContext Metadata
    {
        get
        {
            if (_metadata == null)
                Interlocked.CompareExchange(ref _metadata, CompositeMetadataContext.Create(), null);
            return _metadata;
        }
    }

    public override string ToString() => Id;
}
