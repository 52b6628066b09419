/*
 * Recognizes payment-style text of the form scheme:body?query and turns it into addresses. The
 * ParseRequest overload strips a matching scheme prefix and the query, then passes the request on
 * to the decorated components. The ApiRequest2 overload parses the body on each network whose
 * scheme matches and narrows the results by the query's network id. It pairs each address with the
 * coin named by contractAddress or, failing that, the network's native coin, giving a
 * MultiAddressAmountRequest or null.
 */
using System.Numerics;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed class TokenApiDecorator : IDecoratorComponentBase, IHasComponentCollectionHandlerComponent, IAttachableComponentBase, IHasPriority,
    ISingleAttachableComponent<ApiContext>, IAttachableComponent<ApiContext>, IComponent<ApiContext>, IComponent, IApiHandlerComponent<ApiContext>,
    IApiProviderComponent<ApiContext>, IApiProviderComponent, ISupportRequestComponent<ApiContext>,
    IApiHandlerComponent<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest>>, IApiHandlerComponent<IDordelixApplication>,
    IApiProviderComponent<IDordelixApplication>, ISupportRequestComponent<IDordelixApplication>, IComponent<IDordelixApplication>,
    ISupportApiHandlerComponent<IDordelixApplication, ApiRequest2>
{
    #region Properties

    public ApiProviderDecoratedComponents<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>> Components { get; set; }

    public int Priority => 100;

    public ApiContext Owner { get; set; } = null!;

    #endregion

    #region Methods

    public ValueTask<PooledReadOnlyList<Address>> TryInvoke(ParseRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Network != null)
        {
            var text = request.Text;
            var index = text.Span.IndexOf(':');
            // index > 0 skips text with no colon or with a colon at its start. Example: with a
            // network scheme "pay", "PAY:abc?x=1" becomes "abc"; if no scheme matches, the request
            // keeps its full original text.
            if (index > 0)
            {
                var scheme = text.Slice(0, index);
                text = text.Slice(index + 1);
                index = text.Span.IndexOf('?');
                if (index > 0)
                {
                    text = text.Slice(0, index);
                }

                foreach (var networkScheme in request.Network.Schemes)
                {
                    if (scheme.Span.Equals(networkScheme, StringComparison.OrdinalIgnoreCase))
                    {
                        request = request.WithText(text);
                        break;
                    }
                }
            }
        }

        // Whether or not the text was rewritten, the result comes from the decorated components.
        return Components.TryInvoke(request, owner, metadata, cancellationToken);
    }

    public async ValueTask<ISectionApiRequest?> TryInvoke(ApiRequest2 request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only requests without a section are parsed; one that already has a section yields null
        // before any network lookup.
        if (request.Section != null)
        {
            return null;
        }

        var text = request.GetText();
        ReadOnlyMemory<char> scheme;
        var schemeIndex = text.Span.IndexOf(':');
        if (schemeIndex > 0)
        {
            scheme = text.Slice(0, schemeIndex);
            text = text.Slice(schemeIndex + 1);
        }
        else
        {
            scheme = default;
        }

        // Unlike the scheme, the query keeps its leading '?', and a '?' at the body's first
        // position is not split off. Example: "pay:abc?amount=1" gives scheme "pay", text "abc"
        // and query "?amount=1".
        ReadOnlyMemory<char> query;
        var queryIndex = text.Span.IndexOf('?');
        if (queryIndex > 0)
        {
            query = text.Slice(queryIndex);
            text = text.Slice(0, queryIndex);
        }
        else
        {
            query = default;
        }

        // addresses is pooled, so the finally block disposes it on every exit path, including the
        // early null returns and exceptions.
        var addresses = default(PooledItemOrList<Address>);
        try
        {
            using var networks = await ApiClient.GetNetworksAsync(IDordelixService<ApiContext>.Instance, metadata, cancellationToken).ConfigureAwait(false);
            foreach (var network in networks)
            {
                foreach (var networkScheme in network.Schemes)
                {
                    // With no scheme, a network's first scheme passes this check, so every network
                    // with at least one scheme is parsed; with a scheme, only networks listing it
                    // are parsed. The break after parsing limits each network to one parse.
                    if (scheme.Length != 0 && !scheme.Span.Equals(networkScheme, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    using var found = await ApiClient.ParseAddressesAsync(IDordelixService<ApiContext>.Instance, text, network, default, null, default, metadata, cancellationToken)
                                                     .ConfigureAwait(false);
                    addresses.AddRange(found);
                    break;
                }
            }

            if (addresses.Count == 0)
            {
                return null;
            }

            var tokens = new ItemOrList<(Address, Coin)>(0);
            BigDecimal? amount = null;
            if (!query.IsEmpty)
            {
                var parameters = UrlQueryParser.Parse(ValueConverter.AsString(query));
                if (parameters != null)
                {
                    if (parameters.TryGetValue("amount", out var rawAmount) && BigDecimal.TryParse(rawAmount, out var parsedAmount))
                    {
                        amount = parsedAmount;
                    }

                    // Addresses whose network has no chain info or a different chain id are
                    // removed, and i-- makes the loop revisit the index the next element shifts
                    // into. If all are removed, no tokens can be found and the method returns
                    // null.
                    if (parameters.TryGetValue("network", out var rawNetwork) && BigInteger.TryParse(rawNetwork, out var networkId))
                    {
                        for (var i = 0; i < addresses.Count; i++)
                        {
                            var networkInfo = ((INetworkRequest)addresses[i]).Network as INetworkInfo;
                            if (networkInfo == null || networkInfo.GetChainId() != networkId)
                            {
                                addresses.RemoveAt(i);
                                i--;
                            }
                        }
                    }

                    // The contract address is lowercased before the coin lookup on each address's
                    // network; addresses whose lookup finds no coin are left out of the tokens.
                    if (parameters.TryGetValue("contractAddress", out var contractAddress))
                    {
                        foreach (var address in addresses)
                        {
                            var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance,
                                new ItemKey(contractAddress.ToLowerInvariant(), ((INetworkRequest)address).Network), metadata, cancellationToken).ConfigureAwait(false);
                            if (coin != null)
                            {
                                tokens.Add((address, coin));
                            }
                        }
                    }
                }
            }

            // The native coin is the fallback when there was no query, no contractAddress, or no
            // contract coin found on any address.
            if (tokens.Count == 0)
            {
                foreach (var address in addresses)
                {
                    var coin = await ApiRequestChecks.GetCoinAsync(IDordelixService<ApiContext>.Instance, ((INetworkRequest)address).Network.GetNativeCoinKey(), metadata,
                        cancellationToken).ConfigureAwait(false);
                    if (coin != null)
                    {
                        tokens.Add((address, coin));
                    }
                }
            }

            if (tokens.Count == 0)
            {
                return null;
            }

            // amount stays null when the query has no amount or it does not parse as a decimal.
            return new MultiAddressAmountRequest((ItemOrIReadOnlyList<(Address, Coin)>)tokens, amount);
        }
        finally
        {
            addresses.Dispose();
        }
    }

    #endregion
}
