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
using VelvoTix.Commands.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The request of ApplicationExtensions.ObserveDecimal, TryObserveDecimal.
/// </summary>
internal sealed class DecimalObservableArgs : IApiRequest<IDordelixApplication, DecimalObservableArgs, IObservable<decimal?>>
{
    public DecimalObservableArgs(CurrencyCode from, CurrencyCode to)
    {
        From = from;
        To = to;
    }

    public CurrencyCode From { get; }

    public CurrencyCode To { get; }
}
