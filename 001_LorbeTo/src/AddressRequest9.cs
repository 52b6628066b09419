/*
 * Holds an address together with its text form, byte form, options value and label as a read-only
 * request object; the constructor stores each argument once and the getters hand the two buffers
 * back exactly as they were passed in.
 */
using System;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed class AddressRequest9 : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, IAddressRequest, IWrapper<Address>, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, AddressRequest9, ValueTask<bool>>
{
    private readonly ReadOnlyMemory<char> _addressText;
    private readonly ReadOnlyMemory<byte> _addressBytes;

    public AddressRequest9(Address address, ReadOnlyMemory<char> addressText, ReadOnlyMemory<byte> addressBytes, ApiConstants options, string label)
    {
        // Only the address is required; the text, bytes, options and label are stored without
        // checks.
        Should.NotBeNull(address, nameof(address));
        Address = address;
        _addressText = addressText;
        _addressBytes = addressBytes;
        Options = options;
        Label = label;
    }

    public ReadOnlyMemory<char> GetAddressText() => _addressText;

    public ReadOnlyMemory<byte> GetAddressBytes() => _addressBytes;

    public Address Address { get; }

    public ApiConstants Options { get; }

    public string Label { get; }
}
