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
/// The request of ApplicationExtensions.SendSubmitAsync, TrySendSubmitAsync.
/// </summary>
internal sealed class SubmitRequest : IAsyncApiRequest<ApiContext, SubmitRequest, SubmitResult>
{
    public SubmitRequest(ApiEndpoint endpoint, string address, string applicationName, string chain, string chainId, string dappName, string method, string apiMethodName, string data, byte[] guid)
    {
        Endpoint = endpoint;
        Address = address;
        ApplicationName = applicationName;
        Chain = chain;
        ChainId = chainId;
        DappName = dappName;
        Method = method;
        ApiMethodName = apiMethodName;
        Data = data;
        Guid = guid;
    }

    public ApiEndpoint Endpoint { get; }

    public string Address { get; }

    public string ApplicationName { get; }

    public string Chain { get; }

    public string ChainId { get; }

    public string DappName { get; }

    public string Method { get; }

    public string ApiMethodName { get; }

    public string Data { get; }

    public byte[] Guid { get; }
}
