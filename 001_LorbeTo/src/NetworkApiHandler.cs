/*
 * Handles parse and type-list requests for AddressNetwork networks. Parsing goes to
 * NetworkAddress.Parse once ApiRequestChecks.CanHandle accepts the request for wwj, and type
 * queries return the fixed types wwk and wwj. Requests for any other network, or ones CanHandle
 * rejects, get a completed default result.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class NetworkApiHandler : IApiHandlerComponent<ApiContext>, IApiProviderComponent<ApiContext>, IApiProviderComponent, IComponent, ISupportRequestComponent<ApiContext>, IComponent<ApiContext>, IHasPriority,
    IApiHandlerComponent<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>>, IApiHandlerComponent<ApiContext, NetworkRequest5, ValueTask<PooledReadOnlyList<AddressType>>>
{
    /// <summary>
    /// The type list returned for every AddressNetwork, in the order wwk, then wwj.
    /// </summary>
    private static readonly AddressType[] SupportedTypes;

    static NetworkApiHandler()
    {
        SupportedTypes = new AddressType[] { AddressType.wwk, AddressType.wwj };
    }

    /// <summary>
    /// Reported as 0, lower than the 10 of ApiDecoratorComponent in this document.
    /// </summary>
    public int Priority => 0;

    public ValueTask<PooledReadOnlyList<Address>> TryInvoke(ParseRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (ApiRequestChecks.CanHandle(request, AddressType.wwj) && request.Network is AddressNetwork network)
        {
            // The text encoding is detected from the text itself and passed on with request.Info,
            // while null is passed in place of the caller's metadata.
            return ApiRequestChecks.AsResult(NetworkAddress.Parse(request.Text.Span, network, ValueConverter.DetectEncoding(request.Text), request.Info, null));
        }
        return default(ValueTask<PooledReadOnlyList<Address>>);
    }

    public ValueTask<PooledReadOnlyList<AddressType>> TryInvoke(NetworkRequest5 request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Network is AddressNetwork)
        {
            return new ValueTask<PooledReadOnlyList<AddressType>>(PooledReadOnlyList.Unpooled<AddressType>(SupportedTypes));
        }
        return default(ValueTask<PooledReadOnlyList<AddressType>>);
    }
}
