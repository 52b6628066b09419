/*
 * Carries a pooled address list and an import flag as the input of a request that yields
 * ChainInfo. Both values are stored as given and exposed read-only.
 */
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

internal sealed partial class ApiRequest7 : ApiRequestBase2, IApiRequestBase<ApiOwner, ApiRequest7, ValueTask<ChainInfo>>
{
    private readonly PooledReadOnlyList<Address> _addresses;
    private readonly bool _isImport;

    public ApiRequest7(PooledReadOnlyList<Address> addresses, bool isImport)
    {
        _addresses = addresses;
        _isImport = isImport;
    }

    /// <summary>The wallet addresses the remote configuration is asked for (ConfigApiHandler's body).</summary>
    public PooledReadOnlyList<Address> Addresses => _addresses;

    /// <summary>
    /// Passed in by the constructor and never changed afterwards.
    /// </summary>
    public bool IsImport => _isImport;
}
