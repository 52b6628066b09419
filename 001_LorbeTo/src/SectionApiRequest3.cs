/*
 * Carries one section request as read-only state: a path of addresses, the address itself, the
 * filter groups with one target group, a list of address filters and a required flag. All of these
 * are set once in the constructor and read through getters and properties. Its answer type is
 * AddressSection.
 */
using System.Collections.Immutable;
using VelvoTix.Collections;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SectionApiRequest3 : ISectionApiRequest<SectionApiRequest3, AddressSection>
{
    private readonly ImmutableList<Address> _path;
    private readonly Address _address;
    private readonly ItemOrArray<FilterGroup> _items;
    private readonly FilterGroup _target;
    private readonly ImmutableList<AddressFilter> _filters;
    private readonly bool _isRequired;

    /// <summary>
    /// Unlike ActionSectionApiRequest, no argument is checked for null here.
    /// </summary>
    public SectionApiRequest3(ImmutableList<Address> path, Address address, ItemOrArray<FilterGroup> items, FilterGroup target,
        ImmutableList<AddressFilter> filters, bool isRequired)
    {
        _path = path;
        _address = address;
        _items = items;
        _target = target;
        _filters = filters;
        _isRequired = isRequired;
    }

    public ImmutableList<Address> GetPath() => _path;

    public Address Address => _address;

    public ItemOrArray<FilterGroup> Items => _items;

    public FilterGroup Target => _target;

    public ImmutableList<AddressFilter> GetFilters() => _filters;

    public bool IsRequired() => _isRequired;
}
