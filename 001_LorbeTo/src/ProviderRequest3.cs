/*
 * A mutable asynchronous request holding a network, a key and an enabled flag. The constructor
 * routes all three through their setters, and each value can be replaced later through its setter.
 */
using VelvoTix.Api.Interfaces;

internal sealed class ProviderRequest3 : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, IApiRequestBase<ApiOwner, ProviderRequest3, ValueTask<bool>>
{
    private Network2 _response;
    private string _key;
    private bool _enabled;

    public ProviderRequest3(Network2 network, string key, bool enabled)
    {
        SetResponse(network);
        SetKey(key);
        SetEnabled(enabled);
    }

    public Network2 GetResponse() => _response;

    public void SetResponse(Network2 network) => _response = network;

    public string GetKey() => _key;

    public void SetKey(string key) => _key = key;

    public bool IsEnabled() => _enabled;

    public void SetEnabled(bool enabled) => _enabled = enabled;
}
