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
/// The request of ApplicationExtensions.ExecuteBatchAsync, TryExecuteBatchAsync.
/// </summary>
internal sealed class BatchRequest2 : IAsyncApiRequest<BalanceService, BatchRequest2, BatchResult>
{
    public BatchRequest2(string method, PooledReadOnlyList<Address> addresses, string chainId)
    {
        Method = method;
        Addresses = addresses;
        ChainId = chainId;
    }

    public string Method { get; }

    public PooledReadOnlyList<Address> Addresses { get; }

    public string ChainId { get; }
}
