// The fields of CoinApiRequest3, which its constructor in CoinApiRequest3.cs sets.
internal sealed partial class CoinApiRequest3
{
    private readonly Coin _coin;
    private readonly RequestOptions _options;
    private readonly string _tag;
}
