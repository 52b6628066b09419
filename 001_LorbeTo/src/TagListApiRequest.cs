/*
 * A request that carries one key and a sequence of values, both stored as given. The sequence is
 * kept by reference and is not enumerated here, so later readers see its current contents.
 */
using VelvoTix.Api.Interfaces;

internal sealed class TagListApiRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, IApiRequestBase<ApiOwner, TagListApiRequest, ValueTask<BalanceResponse>>
{
    private readonly string _key;
    private readonly IEnumerable<string> _values;

    public TagListApiRequest(string key, IEnumerable<string> values)
    {
        _key = key;
        _values = values;
    }

    #region Methods

    public string GetKey() => _key;

    public IEnumerable<string> GetValues() => _values;

    #endregion
}
