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
using LorbeTo.Localization;
using Singulink.Numerics;

/// <summary>
/// The request of ApplicationExtensions.InvokeGetMode, TryGetMode.
/// </summary>
internal sealed class ModeRequest2 : IAsyncApiRequest<BalanceService, ModeRequest2, KeyedResult<DecoratedValue>>
{
    public ModeRequest2(Address address, string key, Mode2 mode, bool flag)
    {
        Address = address;
        Key = key;
        Mode = mode;
        Flag = flag;
    }

    public Address Address { get; }

    public string Key { get; }

    public Mode2 Mode { get; }

    public bool Flag { get; }
}
