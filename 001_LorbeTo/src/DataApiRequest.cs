/*
 * Wraps one ApiData value as a pool request; the constructor checks it with Should.NotBeNull
 * before storing it.
 */
using VelvoTix;

internal sealed class DataApiRequest : PoolRequestBase
{
    #region Fields

    internal readonly ApiData data;

    #endregion

    #region Constructors

    public DataApiRequest(ApiData data)
    {
        Should.NotBeNull(data, nameof(data));
        this.data = data;
    }

    #endregion
}
