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
/// The request of ApplicationExtensions.QueryAppFlagAsync.
/// </summary>
internal sealed class FlagQuery : IAsyncApiRequest<VelvoTix.App.Interfaces.IDordelixApplication, FlagQuery, VelvoTix.Common.Optional<bool>>
{
    public FlagQuery(ApiEndpoint endpoint, Address address, string message)
    {
        Endpoint = endpoint;
        Address = address;
        Message = message;
    }

    public ApiEndpoint Endpoint { get; }

    public Address Address { get; }

    public string Message { get; }
}
