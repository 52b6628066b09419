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

/// <summary>
/// The request of ApplicationExtensions.TryInvokeBoolObservableByKey.
/// </summary>
internal sealed class KeyInvocation : IApiRequest<IDordelixApplication, KeyInvocation, IObservable<bool>>
{
    public KeyInvocation(Address address)
    {
        Address = address;
    }

    public Address Address { get; }
}
