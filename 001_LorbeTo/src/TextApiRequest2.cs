/// <summary>
/// Wraps one string, stored unchanged, as a request whose handlers answer with a pooled list of
/// RequestInfo.
/// </summary>
internal sealed class TextApiRequest2 : ApiRequestBase2, VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, TextApiRequest2, ValueTask<VelvoTix.Collections.PooledReadOnlyList<RequestInfo>>>
{
    #region Fields

    private readonly string _value;

    #endregion

    #region Constructors

    public TextApiRequest2(string value)
    {
        _value = value;
    }

    #endregion

    #region Properties

    public string Value => _value;

    #endregion
}
