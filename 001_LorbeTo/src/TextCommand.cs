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
/// The request of ApplicationExtensions.SendTextAsync, TrySendTextAsync.
/// </summary>
internal sealed class TextCommand : IAsyncApiRequest<ApiContext, TextCommand, string>
{
    public TextCommand(ApiEndpoint endpoint, string address, string applicationName, string chain, string chainId, string dappName, string data, byte[] guid, string method)
    {
        Endpoint = endpoint;
        Address = address;
        ApplicationName = applicationName;
        Chain = chain;
        ChainId = chainId;
        DappName = dappName;
        Data = data;
        Guid = guid;
        Method = method;
    }

    public ApiEndpoint Endpoint { get; }

    public string Address { get; }

    public string ApplicationName { get; }

    public string Chain { get; }

    public string ChainId { get; }

    public string DappName { get; }

    public string Data { get; }

    public byte[] Guid { get; }

    public string Method { get; }
}
