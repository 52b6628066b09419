/*
 * Intercepts three kinds of API request before the decorated component chains see them, answering
 * those whose network or provider is a zc and passing every other request to the matching chain.
 * Keyed requests that carry a zc provider and an IResponseConverter produce one WalletAccount for
 * each address type that matches the converter and that the provider accepts. Parse requests whose
 * text reads as a supported ExtendedKeyType are resolved first into public keys and then into
 * addresses through ApiClient. Network requests list the provider's key types that pass yea. Each
 * request kind has its own chain field, set through the explicit Components properties, and the
 * fall-through calls rely on those fields being set before TryInvoke runs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class ApiDecoratorComponent : IDecoratorComponentBase, IHasComponentCollectionHandlerComponent, IAttachableComponentBase, IHasPriority,
    ISingleAttachableComponent<ApiContext>, IAttachableComponent<ApiContext>, IComponent<ApiContext>, IComponent, IApiHandlerComponent<ApiContext>,
    IApiProviderComponent<ApiContext>, IApiProviderComponent, ISupportRequestComponent<ApiContext>,
    IApiHandlerDecorator<ApiContext, KeyedApiRequest, ValueTask<PooledReadOnlyList<Address>>>,
    IApiHandlerDecorator<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>>,
    IApiHandlerDecorator<ApiContext, NetworkRequest5, ValueTask<PooledReadOnlyList<AddressType>>>
{
    /// <summary>
    /// One fallback chain per request kind; each TryInvoke below hands the requests it does not
    /// answer to the chain of the same request type.
    /// </summary>
    private ApiProviderDecoratedComponents<ApiContext, KeyedApiRequest, ValueTask<PooledReadOnlyList<Address>>> _keyedComponents;
    private ApiProviderDecoratedComponents<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>> _parseComponents;
    private ApiProviderDecoratedComponents<ApiContext, NetworkRequest5, ValueTask<PooledReadOnlyList<AddressType>>> _networkComponents;
    private ApiContext _owner;

    /// <summary>
    /// Reported as 10, while NetworkApiHandler in this document reports 0.
    /// </summary>
    public int Priority => 10;

    public ApiContext Owner
    {
        get
        {
            return _owner;
        }
        set
        {
            _owner = value;
        }
    }

    /// <summary>
    /// Explicit implementations let each decorator interface keep its own chain, although all three
    /// interfaces name the property Components.
    /// </summary>
    ApiProviderDecoratedComponents<ApiContext, KeyedApiRequest, ValueTask<PooledReadOnlyList<Address>>> IApiHandlerDecorator<ApiContext, KeyedApiRequest, ValueTask<PooledReadOnlyList<Address>>>.Components
    {
        get
        {
            return _keyedComponents;
        }
        set
        {
            _keyedComponents = value;
        }
    }

    ApiProviderDecoratedComponents<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>> IApiHandlerDecorator<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>>.Components
    {
        get
        {
            return _parseComponents;
        }
        set
        {
            _parseComponents = value;
        }
    }

    ApiProviderDecoratedComponents<ApiContext, NetworkRequest5, ValueTask<PooledReadOnlyList<AddressType>>> IApiHandlerDecorator<ApiContext, NetworkRequest5, ValueTask<PooledReadOnlyList<AddressType>>>.Components
    {
        get
        {
            return _networkComponents;
        }
        set
        {
            _networkComponents = value;
        }
    }

    /// <summary>
    /// Answers synchronously, without the chain, when the request carries a zc in bjkn and an
    /// IResponseConverter in bjkp; a null request or any other combination falls through to the
    /// keyed chain.
    /// </summary>
    public ValueTask<PooledReadOnlyList<Address>> TryInvoke(KeyedApiRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request is not null)
        {
            zc? provider = request.bjkn as zc;
            if (provider is not null)
            {
                IResponseConverter? converter = request.bjkp as IResponseConverter;
                if (converter is not null)
                {
                    // When Options.Flags is 0, the flags come from the converter's ExtendedKeyType
                    // metadata via GetAddressType, or are empty when that metadata is missing;
                    // with flags 0 and no metadata the loop adds nothing and an empty list is
                    // returned instead of falling through.
                    EnumFlags<AddressType> enumFlags = request.Options.Flags == 0L
                        ? (EnumFlags<AddressType>)(DordelixExtensions.Get<ExtendedKeyType>(((ILazyMetadataOwner<IMetadataContext>)converter).MetadataOptional, AccountMetadataKeys.ExtendedKeyType, null)?.GetAddressType() ?? default)
                        : request.Options;
                    ErrorRequest result;
                    PooledItemOrList<Address> pooledItemOrList = default(PooledItemOrList<Address>);
                    foreach (AddressType item in enumFlags.GetFlags().GetDisposableEnumerator())
                    {
                        // A type is kept only if it equals the converter's bkws after wwo, has a
                        // bkwz, and the provider accepts that bkwz.
                        if (converter.bkws == item.wwo() && item.bkwz != null && provider.__n4ecfcd8d2795a8a12f54706c(item.bkwz))
                        {
                            // If the converter is an ErrorRequest and __nf46b62d1e4f23c8f1e749fe3
                            // yields an ErrorRequest, that result is used; otherwise one is built
                            // from bkws.owj(), and that cast throws if the converter is not an
                            // ApiRequestHolder.
                            result = ((ApiKey?)(converter as ErrorRequest))?.__nf46b62d1e4f23c8f1e749fe3() as ErrorRequest
                                     ?? ((ApiRequestHolder)converter).__nc1ba4f600e6f30f6dd2989ea(converter.bkws.owj());
                            pooledItemOrList.Add(new WalletAccount(result, item.bkwz.yek(), provider, null));
                        }
                    }
                    // Returned even when empty, so a request with a matching provider and
                    // converter never reaches the keyed chain.
                    return new ValueTask<PooledReadOnlyList<Address>>((PooledReadOnlyList<Address>)pooledItemOrList);
                }
            }
        }
        return _keyedComponents.TryInvoke(request, owner, metadata, cancellationToken);
    }

    public ValueTask<PooledReadOnlyList<Address>> TryInvoke(ParseRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Network is zc provider)
        {
            // Text that does not read as an ExtendedKeyType makes yep return null, and the request
            // then goes to the parse chain.
            ExtendedKeyType? network = ExtendedKeyType.yep(request.Text.Span);
            if (network != null)
            {
                // A recognised key that fails yea or that the provider rejects ends here with a
                // completed default result; the parse chain is not tried.
                if (!network.yea() || !provider.__n4ecfcd8d2795a8a12f54706c(network))
                {
                    return default(ValueTask<PooledReadOnlyList<Address>>);
                }
                return ResolveAddressesAsync(owner, request, metadata, cancellationToken);
            }
        }
        return _parseComponents.TryInvoke(request, owner, metadata, cancellationToken);
    }

    public ValueTask<PooledReadOnlyList<AddressType>> TryInvoke(NetworkRequest5 request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only zc networks are answered here; all others go to the network chain.
        if (request.Network is not zc provider)
        {
            return _networkComponents.TryInvoke(request, owner, metadata, cancellationToken);
        }
        PooledItemOrList<AddressType> pooledItemOrList = default(PooledItemOrList<AddressType>);
        foreach (ExtendedKeyType network in provider.bkqx)
        {
            // Key types failing yea are skipped, and each one kept is cast to AddressType in the
            // provider's bkqx order.
            if (network.yea())
            {
                pooledItemOrList.Add((AddressType)network);
            }
        }
        return new ValueTask<PooledReadOnlyList<AddressType>>((PooledReadOnlyList<AddressType>)pooledItemOrList);
    }

    /// <summary>
    /// Converts the text with ValueConverter.awqh, gets its public keys from ApiClient.fno, then
    /// awaits ApiClient.fil for each key in turn and concatenates the addresses in key order.
    /// </summary>
    private static async ValueTask<PooledReadOnlyList<Address>> ResolveAddressesAsync(ApiContext owner, ParseRequest request, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        PooledReadOnlyList<ApiResult3> publicKeys = await ApiClient.fno(IDordelixService<ApiCallContext>.Instance, ValueConverter.awqh(request.Text), request.Info, metadata, cancellationToken).ConfigureAwait(false);
        // No keys gives a default list without any fil call.
        if (publicKeys.IsEmpty)
        {
            return default(PooledReadOnlyList<Address>);
        }
        PooledItemOrList<Address> pooledItemOrList = default(PooledItemOrList<Address>);
        // If any fil call throws or is cancelled, the addresses gathered so far are disposed
        // before the exception is rethrown.
        try
        {
            foreach (ApiResult3 publicKey in publicKeys)
            {
                PooledReadOnlyList<Address> addresses = await ApiClient.fil(owner, publicKey, request.Network, request.Kind, request.Info, request.Options, metadata, cancellationToken).ConfigureAwait(false);
                pooledItemOrList.AddRange(addresses);
            }
            return (PooledReadOnlyList<Address>)pooledItemOrList;
        }
        catch
        {
            pooledItemOrList.Dispose();
            throw;
        }
        finally
        {
            // Runs on both the return and the throw path, so every key and the key list itself are
            // released either way.
            foreach (ApiResult3 publicKey in publicKeys)
            {
                ((IDisposable)publicKey).Dispose();
            }
            publicKeys.Dispose();
        }
    }
}
