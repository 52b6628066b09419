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
/// The request of ApplicationExtensions.ProcessOptionsAsync, TryProcessOptionsAsync.
/// </summary>
internal sealed class OptionsRequest : IAsyncApiRequest<BalanceService, OptionsRequest, OptionsResult>
{
    public OptionsRequest(string method, string chain, string data, string encoding, string guid, bool isPreferSign, string signingMethod)
    {
        Method = method;
        Chain = chain;
        Data = data;
        Encoding = encoding;
        Guid = guid;
        IsPreferSign = isPreferSign;
        SigningMethod = signingMethod;
    }

    public string Method { get; }

    public string Chain { get; }

    public string Data { get; }

    public string Encoding { get; }

    public string Guid { get; }

    public bool IsPreferSign { get; }

    public string SigningMethod { get; }
}
