/*
 * Carries one Address as the input of a section request with a Unit result. The constructor
 * rejects null through Should.NotBeNull, and Address returns the stored value as it is.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

[SuppressMessage("ReSharper", "CheckNamespace")]
[SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
internal sealed class AddressApiRequest6 : ISectionApiRequest<AddressApiRequest6, Unit>
{
    private readonly Address address;

    public AddressApiRequest6(Address address)
    {
        Should.NotBeNull(address, nameof(address));
        this.address = address;
    }

    public Address Address => address;
}
