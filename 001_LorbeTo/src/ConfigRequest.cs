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
/// The request of ApplicationExtensions.ApplyConfigAsync.
/// </summary>
internal sealed class ConfigRequest : IAsyncApiRequest<VelvoTix.App.Interfaces.IDordelixApplication, ConfigRequest, VelvoTix.Common.Optional<bool>>
{
    public ConfigRequest(string applicationName, string dappName, bool optional, ConfigKind kind, System.IObservable<IconSource>? result, PooledReadOnlyList<Address> addresses)
    {
        ApplicationName = applicationName;
        DappName = dappName;
        Optional = optional;
        Kind = kind;
        Result = result;
        Addresses = addresses;
    }

    public string ApplicationName { get; }

    public string DappName { get; }

    public bool Optional { get; }

    public ConfigKind Kind { get; }

    public System.IObservable<IconSource>? Result { get; }

    public PooledReadOnlyList<Address> Addresses { get; }
}
