using Resource = ApiHandle; // the app names ApiHandle Resource here
using System;
using System.Collections.Immutable;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using Singulink.Numerics;

/// <summary>
/// The request of ApplicationExtensions.SubmitAppAsync.
/// </summary>
internal sealed class AppSubmitRequest : IAsyncApiRequest<VelvoTix.App.Interfaces.IDordelixApplication, AppSubmitRequest, VelvoTix.Common.Optional<Name2>>
{
    public AppSubmitRequest(ApiEndpoint endpoint, Address address, Item item, int? amount)
    {
        Endpoint = endpoint;
        Address = address;
        Item = item;
        Amount = amount;
    }

    public ApiEndpoint Endpoint { get; }

    public Address Address { get; }

    public Item Item { get; }

    public int? Amount { get; }
}
