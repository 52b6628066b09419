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
/// The request of ApplicationExtensions.TryRunDictionaryTask.
/// </summary>
internal sealed class DictionaryTaskArgs : IApiRequest<IDordelixApplication, DictionaryTaskArgs, Task>
{
    public DictionaryTaskArgs(CurrencyCode c, PooledReadOnlyDictionarySlim<CurrencyCode, decimal> coinAPY)
    {
        C = c;
        CoinAPY = coinAPY;
    }

    public CurrencyCode C { get; }

    public PooledReadOnlyDictionarySlim<CurrencyCode, decimal> CoinAPY { get; }
}
