using VelvoTix;
using VelvoTix.Api.Interfaces;

/// <summary>
/// A payload sent to a wallet for one of its addresses, answered with a T made with that
/// address's key (a signature). The handlers name the address Session or Request: one member
/// under two names. The first handler whose task ends with a non-default result answers.
/// </summary>
internal sealed class ApiRequest3<T> : IAsyncApiRequest<Wallet, ApiRequest3<T>, T>
{
    public ApiRequest3(Address address, object payload)
    {
        Should.NotBeNull(address, nameof(address));
        Should.NotBeNull(payload, nameof(payload));
        Address = address;
        Payload = payload;
    }

    public Address Address { get; }

    public Address Session => Address;

    public Address Request => Address;

    public object Payload { get; }
}
