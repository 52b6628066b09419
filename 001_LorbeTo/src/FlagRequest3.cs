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
/// The request of ApplicationExtensions.TryGetFlagAsync.
/// </summary>
internal sealed class FlagRequest3 : IBoolAsyncApiRequest<ApiContext, FlagRequest3>
{
    public FlagRequest3(string dappName)
    {
        DappName = dappName;
    }

    public string DappName { get; }
}
