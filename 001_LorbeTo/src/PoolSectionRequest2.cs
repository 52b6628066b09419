using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal sealed class PoolSectionRequest2 : IHasNestedSectionApiRequest<PoolSectionRequest2, bool>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, IHasOpenHandlerSectionApiRequest<bool>
{
    private readonly Coin _coin;
    private readonly string _poolId;

    public PoolSectionRequest2(Coin coin, string poolId)
    {
        Should.NotBeNull(coin, nameof(coin));
        Should.NotBeNull(poolId, nameof(poolId));
        _coin = coin;
        _poolId = poolId;
    }

    public Coin GetCoin() => _coin;

    public string GetPoolId() => _poolId;

    /// <summary>
    /// The pool id must parse as a long, otherwise long.Parse throws FormatException or
    /// OverflowException.
    /// </summary>
    public ISectionApiRequest<bool>? TryGetWorkflowSectionRequest(IReadOnlyMetadataContext? context) => new WorkflowSectionRequest(GetCoin(), long.Parse(GetPoolId()));
}

