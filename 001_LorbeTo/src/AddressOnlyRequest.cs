/*
 * Immutable request value that carries one Address, checked non-null, for an application request
 * answered with an observable of localized strings.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using LorbeTo.Localization;

internal readonly struct AddressOnlyRequest : IApiRequestBase<IDordelixApplication, AddressOnlyRequest, IObservable<LocalizedString>>, IAddressRequest2
{
    public readonly Address Address;

    public AddressOnlyRequest(Address address)
    {
        Should.NotBeNull(address);
        Address = address;
    }
}
