/// <summary>
/// Request that carries a list of addresses. The constructor checks the list with Should.NotBeNull
/// and then stores the reference as given, without copying it. The generic base ties the request to
/// ApiOwner with a ValueTask&lt;MigrationResult&gt; result.
/// </summary>
internal sealed class AddressListApiRequest : ApiRequestBase2, VelvoTix.Api.Interfaces.IApiRequestBase, VelvoTix.Api.Interfaces.IAsyncApiRequestBase,
    VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, AddressListApiRequest, ValueTask<MigrationResult>>
{
    private readonly System.Collections.Generic.IReadOnlyList<Address> _addresses;

    public AddressListApiRequest(System.Collections.Generic.IReadOnlyList<Address> addresses)
    {
        VelvoTix.Should.NotBeNull(addresses, "addresses");
        _addresses = addresses;
    }

    public System.Collections.Generic.IReadOnlyList<Address> Addresses => _addresses;
}
