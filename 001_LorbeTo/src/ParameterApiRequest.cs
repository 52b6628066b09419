/*
 * Carries a pooled read-only map from string names to optional long values as a request whose
 * handlers return a pooled list of CacheItem values.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

internal sealed class ParameterApiRequest : ApiRequestBase2, IApiRequestBase<ApiOwner, ParameterApiRequest, ValueTask<PooledReadOnlyList<CacheItem>>>
{
    #region Fields

    private readonly PooledReadOnlyDictionarySlim<string, long?> parameters;

    #endregion

    #region Constructors

    public ParameterApiRequest(PooledReadOnlyDictionarySlim<string, long?> parameters)
    {
        this.parameters = parameters;
    }

    #endregion

    #region Properties

    public PooledReadOnlyDictionarySlim<string, long?> Parameters => parameters;

    #endregion
}
