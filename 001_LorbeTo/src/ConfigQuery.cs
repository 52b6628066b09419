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
/// The request of ApplicationExtensions.GetConfigAsync.
/// </summary>
internal sealed class ConfigQuery : IAsyncApiRequest<VelvoTix.App.Interfaces.IDordelixApplication, ConfigQuery, VelvoTix.Common.Optional<ConfigValue>>
{
    public static readonly ConfigQuery Instance = new();

    private ConfigQuery()
    {
    }
}
