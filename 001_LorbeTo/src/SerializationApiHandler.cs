/*
 * Provides one shared handler, Instance2, for Cipher values under the id "c". It matches only in
 * the local API mode, whatever the wallet or metadata. Serializing creates an ApiHandle through
 * ApiClient with the registered ISerializer service and wraps it in a Disposable. Item lookups
 * complete at once, with the key's own id in the default state.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

internal sealed class SerializationApiHandler : ApiHandlerComponentBase<Cipher>
{
    #region Fields

    public static readonly SerializationApiHandler Instance2 = new();

    #endregion

    #region Constructors

    private SerializationApiHandler()
    {
    }

    #endregion

    #region Properties

    protected override string Id => "c";

    #endregion

    #region Methods

    protected override bool IsMatch(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata)
    {
        return mode == ApiMode.Local;
    }

    protected override Disposable<ApiHandle> Serialize(Cipher cipher, IReadOnlyMetadataContext? metadata)
    {
        return Disposable.Get(ApiClient.CreateHandle(IDordelixService<ISerializer>.Instance, cipher, metadata, default(CancellationToken)), true);
    }

    protected override ValueTask<ItemResult> GetItemAsync(Wallet wallet, MetadataKey key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The key must implement IHasId<string>; any other key makes this cast throw
        // InvalidCastException.
        return new ValueTask<ItemResult>(new KeyItemResult(((IHasId<string>)key).Id, ItemStates.Default));
    }

    #endregion
}
