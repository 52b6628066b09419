using Resource = ApiHandle; // the app names ApiHandle Resource here
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Numerics;
using LorbeTo.Localization;
using Singulink.Numerics;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// The request of ApplicationExtensions.InvokeApplicationAsync; ApiClient.GetCurrencies asks it for the
/// application's currencies (ApplicationDecoratorsApiHandler).
/// </summary>
internal sealed class ApplicationRequest : IApiRequestBase<IDordelixApplication, ApplicationRequest, ValueTask<Optional<Unit>>>,
    IApiRequestBase<IDordelixApplication, ApplicationRequest, PooledReadOnlyList<IDecorable<CurrencyBase>>>
{
    public static readonly ApplicationRequest Instance = new();

    private ApplicationRequest()
    {
    }
}
