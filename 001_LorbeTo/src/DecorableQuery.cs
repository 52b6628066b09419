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
/// The request of ApplicationExtensions.GetDecorables.
/// </summary>
internal sealed class DecorableQuery : IApiRequest<VelvoTix.App.Interfaces.IDordelixApplication, DecorableQuery, PooledReadOnlyList<VelvoTix.Common.Interfaces.IDecorable<DecoratedItem>>>
{
    public static readonly DecorableQuery Instance = new();

    private DecorableQuery()
    {
    }
}
