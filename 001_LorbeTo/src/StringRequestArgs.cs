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
/// The request of ApplicationExtensions.InvokeStringAsync, TryInvokeStringAsync.
/// </summary>
internal sealed class StringRequestArgs : IAsyncApiRequest<IDordelixApplication, StringRequestArgs, string>
{
    public StringRequestArgs(bool appendTicker)
    {
        AppendTicker = appendTicker;
    }

    public bool AppendTicker { get; }
}
