/*
 * Defines three request shapes for the API layer: a network with a byte payload, private data with
 * a network and a pooled address list, and a struct that wraps one address. Each keeps its values
 * in readonly fields that only its constructor sets.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Enums;

internal sealed class ByteApiRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, IApiRequestBase<ApiOwner, ByteApiRequest, ValueTask<decimal>>
{
    private readonly Network2 _network;
    private readonly ReadOnlyMemory<byte> _bytes;

    public ByteApiRequest(Network2 network, ReadOnlyMemory<byte> bytes)
    {
        _network = network;
        // ReadOnlyMemory wraps the caller's buffer without copying it, so later changes to that
        // buffer show through GetBytes.
        _bytes = bytes;
    }

    public Network2 Network => _network;

    public ReadOnlyMemory<byte> GetBytes() => _bytes;
}

internal sealed class PrivateDataApiRequest : BaseAddressRequest, IApiRequestBase, IAsyncApiRequestBase
{
    private readonly object _privateData;
    private readonly Network2 _network;
    private readonly PooledReadOnlyList<Address> _addresses;

    public PrivateDataApiRequest(object privateData, Network2 network, PooledReadOnlyList<Address> addresses)
    {
        Should.NotBeNull(privateData, nameof(privateData));
        Should.NotBeNull(network, nameof(network));
        _privateData = privateData;
        _network = network;
        // Unlike privateData and network, addresses gets no null check and is stored as given.
        _addresses = addresses;
    }

    public PooledReadOnlyList<Address> Addresses => _addresses;

    /// <summary>
    /// Both flag properties always return default, which is an empty flag set.
    /// </summary>
    public EnumFlags<RequestFlags> ApiFlags => default;

    public EnumFlags<AddressType> ApiStatusFlags => default;

    public object GetPrivateData() => _privateData;

    public Network2 GetNetwork() => _network;
}

internal readonly struct AddressApiRequest7 : IApiRequestBase, IApiAddress
{
    private readonly Address _address;

    /// <summary>
    /// default(AddressApiRequest7) skips this constructor, which leaves _address null in spite of
    /// the check.
    /// </summary>
    public AddressApiRequest7(Address address)
    {
        Should.NotBeNull(address, nameof(address));
        _address = address;
    }
}
