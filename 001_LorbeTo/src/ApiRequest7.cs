using VelvoTix.Collections;

internal sealed partial class ApiRequest7 : ApiRequestBase2
{
    /// <summary>
    /// Stores the address list as given; the request does not copy it.
    /// </summary>
    public ApiRequest7(PooledReadOnlyList<Address> addresses, bool isImport)
    {
        _addresses = addresses;
        _isImport = isImport;
    }
}
