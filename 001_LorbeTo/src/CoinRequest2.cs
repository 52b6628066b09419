/*
 * Wraps a coin (checked for null), an optional read-only balance source and an inclusion flag into
 * a section request whose result is a StakingPool; all three are set once in the constructor and
 * only read afterwards.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class CoinRequest2 : ISectionApiRequest<CoinRequest2, StakingPool>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase
{
    private readonly Coin _coin;
    private readonly IHasReadOnlyValue<StakingPool> _balance;
    private readonly bool _isIncluded;

    /// <summary>
    /// When omitted, balance is null and isIncluded is true.
    /// </summary>
    public CoinRequest2(Coin coin, IHasReadOnlyValue<StakingPool> balance = null, bool isIncluded = true)
    {
        Should.NotBeNull(coin, "coin");
        _coin = coin;
        _balance = balance;
        _isIncluded = isIncluded;
    }

    public Coin Coin => _coin;

    public bool GetIsIncluded() => _isIncluded;

    public IHasReadOnlyValue<StakingPool> Balance => _balance;
}
