/*
 * Carries a pooled list of wallet addresses and filter options for a request whose handlers answer
 * with a project and amount result.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

internal sealed class WalletListRequest : ApiRequestBase2, IApiRequestBase<ApiOwner, WalletListRequest, ValueTask<ApiResult2<Project, AmountWrapper>?>>
{
    #region Fields

    private readonly RequestOptions _filter;
    private readonly PooledReadOnlyList<Address> _wallets;

    #endregion

    #region Constructors

    public WalletListRequest(PooledReadOnlyList<Address> wallets, RequestOptions filter)
    {
        _wallets = wallets;
        _filter = filter;
    }

    #endregion

    #region Properties

    public PooledReadOnlyList<Address> Wallets => _wallets;

    /// <summary>
    /// Uses the first wallet's network, so it requires at least one wallet in the list.
    /// </summary>
    public Network2 PrimaryNetwork => Wallets[0].Network;

    #endregion

    #region Methods

    public RequestOptions GetFilter() => _filter;

    #endregion
}
