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
/// The request of ApplicationExtensions.GetItemsAsync, TryGetItemsAsync.
/// </summary>
internal sealed class ObservableQuery : IAsyncApiRequest<ApiContext, ObservableQuery, IReadOnlyObservableCollection<ItemModel3>>
{
    public static readonly ObservableQuery Instance = new();

    private ObservableQuery()
    {
    }
}
