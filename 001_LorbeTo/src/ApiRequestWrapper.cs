using System.Numerics;
using VelvoTix;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// An EVM transaction for a wallet to sign (the payload of an ApiRequest3&lt;PooledArray&lt;byte&gt;&gt;):
/// a legacy transaction signed for its chain id (EIP-155). Its recipient is text, which its source
/// (the data service and the transaction's network) resolves to an address.
/// </summary>
internal sealed partial class ApiRequestWrapper : INetworkRequest
{
    private readonly AddressSource _source;
    private readonly string _to;

    public ApiRequestWrapper(ApiContext context, Network2 network, string to, BigInteger chainId, BigInteger nonce, BigInteger gasPrice, BigInteger gasLimit,
        BigInteger value, ReadOnlyMemory<byte> data)
    {
        Should.NotBeNull(context, nameof(context));
        Should.NotBeNull(network, nameof(network));
        Should.NotBeNull(to, nameof(to));
        _source = new AddressSource(context, network);
        Network = network;
        _to = to;
        ChainId = chainId;
        Nonce = nonce;
        GasPrice = gasPrice;
        GasLimit = gasLimit;
        Value = value;
        Data = data;
    }

    public Network2 Network { get; }

    public BigInteger ChainId { get; }

    public BigInteger Nonce { get; }

    // A legacy transaction's gas price stands for both fees of a typed one.
    public BigInteger GasPrice { get; }

    public BigInteger GasLimit { get; }

    public BigInteger Value { get; }

    public ReadOnlyMemory<byte> Data { get; }

    public AddressSource GetSource() => _source;

    /// <summary>The recipient as text.</summary>
    public string GetRequest() => _to;

    /// <summary>Reads a recipient's text as an address of the transaction's network.</summary>
    internal sealed class AddressSource
    {
        private readonly ApiContext _context;
        private readonly Network2 _network;

        public AddressSource(ApiContext context, Network2 network)
        {
            _context = context;
            _network = network;
        }

        public ValueTask<Address?> ResolveAddressAsync(string address, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            ApiRequestChecks.ResolveAddressAsync(_context, _network, address, metadata, cancellationToken);
    }

    public PooledArray<byte> CopyData(ApiRequestWrapper chain) => new(Data.Span);
}
