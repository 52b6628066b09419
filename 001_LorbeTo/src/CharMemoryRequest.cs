using Resource = ApiHandle; // the app names ApiHandle Resource here
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Numerics;
using LorbeTo.Localization;
using Singulink.Numerics;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// The request of ApplicationExtensions.GetValueItem.
/// </summary>
internal sealed class CharMemoryRequest : IApiRequestBase<BalanceService, CharMemoryRequest, ValueTask<ItemSource>>
{
    public CharMemoryRequest(ReadOnlyMemory<char> id, ComponentTarget kind, string blockchainUnit, PooledReadOnlyList<Address> assets)
    {
        Id = id;
        Kind = kind;
        BlockchainUnit = blockchainUnit;
        Assets = assets;
    }

    public ReadOnlyMemory<char> Id { get; }

    public ComponentTarget Kind { get; }

    public string BlockchainUnit { get; }

    public PooledReadOnlyList<Address> Assets { get; }
}
