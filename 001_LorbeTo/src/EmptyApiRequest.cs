/// <summary>
/// Request with no data of its own, reachable only through the shared Instance.
/// </summary>
internal sealed class EmptyApiRequest : ApiRequestBase2
{
    #region Fields

    public static readonly EmptyApiRequest Instance = new();

    #endregion

    #region Constructors

    private EmptyApiRequest()
    {
    }

    #endregion
}
