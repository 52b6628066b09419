using System.Numerics;
using VelvoTix.Collections;

/// <summary>
/// The names EthSigningApiHandler reads a transaction by: its chain part (wfg: network, nonce, fees)
/// and its item part (wfh: gas limit, value, data), both the wrapper itself. A legacy transaction's
/// gas price stands for both fees of a typed one.
/// </summary>
internal sealed partial class ApiRequestWrapper : INetworkRequest
{
    public ApiRequestWrapper wfg() => this;

    public ApiRequestWrapper wfh() => this;

    public INetworkRequest awrp() => this;

    public BigInteger awrs() => Nonce;

    public ApiRequestWrapper awrr() => this;

    public BigInteger? glk() => GasPrice;

    public BigInteger gll() => GasPrice;

    public BigInteger myz() => GasLimit;

    public BigInteger __nd03de4ce58ec9024fafad8cd(ApiRequestWrapper chain) => Value;

    public PooledArray<byte> __n76300a0cf614dcfb23b1d70b(ApiRequestWrapper chain) => new(Data.Span);
}
