using VelvoTix.Collections;

/// <summary>
/// The addresses of one chain in a balances job (BalanceApiProvider.CreateBatches): the chain is the
/// network id, the addresses are their texts, each once.
/// </summary>
internal sealed class NetworkAddresses
{
    public NetworkAddresses(string chain, PooledReadOnlyList<string> addresses)
    {
        Chain = chain;
        Addresses = addresses;
    }

    public string Chain { get; }

    public PooledReadOnlyList<string> Addresses { get; }
}
