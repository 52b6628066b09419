/*
 * Holds an action name, a pooled address list and a payload string, each stored as given without
 * any checks.
 */
using VelvoTix.Collections;

internal sealed partial class ExternalRequest : ApiRequestBase2
{
    private readonly string _action;
    private readonly PooledReadOnlyList<Address> _addresses;
    private readonly string _payload;

    public ExternalRequest(string action, PooledReadOnlyList<Address> addresses, string payload)
    {
        _action = action;
        _addresses = addresses;
        _payload = payload;
    }
}
