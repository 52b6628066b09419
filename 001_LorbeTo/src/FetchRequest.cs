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
/// The request of ApplicationExtensions.SendFetchAsync, TrySendFetchAsync.
/// </summary>
internal sealed class FetchRequest : IAsyncApiRequest<ApiContext, FetchRequest, FetchResult>
{
    public FetchRequest(ApiEndpoint endpoint, string address, ResourceKey resourceKey, string provider, string walletId)
    {
        Endpoint = endpoint;
        Address = address;
        ResourceKey = resourceKey;
        Provider = provider;
        WalletId = walletId;
    }

    public ApiEndpoint Endpoint { get; }

    public string Address { get; }

    public ResourceKey ResourceKey { get; }

    public string Provider { get; }

    public string WalletId { get; }
}
