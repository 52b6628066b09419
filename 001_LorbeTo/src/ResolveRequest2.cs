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
/// The request of ApplicationExtensions.ResolveListAsync.
/// </summary>
internal sealed class ResolveRequest2 : IAsyncApiRequest<BalanceService, ResolveRequest2, PooledReadOnlyList<ResolvedItem>>
{
    public ResolveRequest2(PooledReadOnlyList<string> guids)
    {
        Guids = guids;
    }

    public PooledReadOnlyList<string> Guids { get; }
}
