using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class ComponentListApiHandler : IApiHandlerComponent<ApiContext, ComponentsApiRequest, ValueTask<PooledReadOnlyList<IComponent<Wallet>>>>
{
    /// <summary>
    /// Builds a fresh list on every call; the capacity of 8 is only an initial size, and the list
    /// grows to hold eleven or twelve components.
    /// </summary>
    public ValueTask<PooledReadOnlyList<IComponent<Wallet>>> TryInvoke(ComponentsApiRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken token)
    {
        var pooledListSlim = new PooledListSlim<IComponent<Wallet>>(8);
        pooledListSlim.Add(new AccountApiHandler());
        pooledListSlim.Add(new AddressBookApiProvider());
        pooledListSlim.Add(DefaultApiHandlerComponent.Instance);
        pooledListSlim.Add(TokenPoolApiHandler.Instance);
        pooledListSlim.Add(SerializationApiHandler.Instance2);
        pooledListSlim.Add(TokenApiHandler.Instance);
        pooledListSlim.Add(ApiHandlerDecorator.Instance2);
        pooledListSlim.Add(ApiHandlerCacheComponent.SharedInstance);
        // Signing is added when a signer address is found either in the call metadata or in the
        // owner's metadata; the call metadata is checked first. It comes before CryptoApiHandler, so
        // such a wallet signs through its signer rather than with a key of its own.
        if (metadata.Get(MetadataKeys2.SignerAddress) != null || request.Owner.Metadata.Get(MetadataKeys2.SignerAddress) != null)
            pooledListSlim.Add(EthSigningApiHandler.Instance2);
        pooledListSlim.Add(CryptoApiHandler.Instance);
        pooledListSlim.Add(WalletRequestHandler2.Instance2);
        pooledListSlim.Add(BytesEncodeHandler.Instance);
        return new ValueTask<PooledReadOnlyList<IComponent<Wallet>>>(pooledListSlim);
    }
}
