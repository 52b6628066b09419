/*
 * Carries one Address, required non-null at construction, as a request whose result is an
 * observable of localized strings.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using LorbeTo.Localization;

internal readonly struct AddressRequest4 : IApiRequestBase<IDordelixApplication, AddressRequest4, IObservable<LocalizedString>>, IAddressRequest2
{
    public readonly Address Address;

    public AddressRequest4(Address address)
    {
        Should.NotBeNull(address, nameof(address));
        Address = address;
    }
}
