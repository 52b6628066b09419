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
/// The request of ApplicationExtensions.TryGetFlag. On the security service (CommandHost) the same
/// request asks whether the secrets of the given features are available (Features).
/// </summary>
internal sealed class FlagRequest : IAsyncApiRequest<BalanceService, FlagRequest, bool>, IBoolAsyncApiRequest<CommandHost, FlagRequest>
{
    public FlagRequest(ComponentTarget target, string key, bool flag)
    {
        Target = target;
        Key = key;
        Flag = flag;
    }

    public FlagRequest(EnumFlags<ApiFeature2> features)
    {
        Features = features;
        Target = null!;
        Key = null!;
    }

    public EnumFlags<ApiFeature2> Features { get; }

    public ComponentTarget Target { get; }

    public string Key { get; }

    public bool Flag { get; }
}
