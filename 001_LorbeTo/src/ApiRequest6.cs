using VelvoTix.Api.Interfaces;

/// <summary>
/// Gives a wallet an item (a mnemonic, a key) for the handler of its kind to keep.
/// </summary>
internal sealed class ApiRequest6 : IBoolAsyncApiRequest<Wallet, ApiRequest6>
{
    public ApiRequest6(object item)
    {
        Item = item;
    }

    public object Item { get; }
}
