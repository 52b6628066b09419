/*
 * A section request holding an immutable list of addresses and a decorable section item, both
 * required non-null at construction.
 */
using System.Collections.Immutable;
using VelvoTix;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;

internal sealed class MultiAddressSectionRequest : ISectionApiRequest<MultiAddressSectionRequest, Unit>, IAddressesRequest
{
    private readonly ImmutableList<Address> _addresses;
    private readonly IDecorable<SectionItem3> _item;

    public MultiAddressSectionRequest(ImmutableList<Address> addresses, IDecorable<SectionItem3> item)
    {
        Should.NotBeNull(addresses, nameof(addresses));
        Should.NotBeNull(item, nameof(item));
        _addresses = addresses;
        _item = item;
    }

    /// <summary>
    /// This is computed on each read from the item's model category, so it is true only while that
    /// category is FullScreen.
    /// </summary>
    public bool IsFullScreen => GetItem().Model().GetCategory() == SectionType.FullScreen;

    public ImmutableList<Address> GetAddresses() => _addresses;

    public IDecorable<SectionItem3> GetItem() => _item;
}
