using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// By default the base class returns an empty dictionary; subclasses override it to supply results.
/// </summary>
internal class BatchApiRequest<TRequest, TResult> : IApiRequestBase, IAsyncApiRequestBase, IApiRequestBase<ApiOwner, BatchApiRequest<TRequest, TResult>, ValueTask<bool?>>
    where TRequest : IApiRequestBase<ApiOwner, TRequest, ValueTask<TResult>>
{
    #region Properties

    public virtual PooledReadOnlyDictionarySlim<TRequest, CoinState<TResult>> ResultsByKey => default;

    #endregion
}
