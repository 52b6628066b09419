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
/// The request of ApplicationExtensions.RemoveItemAsync.
/// </summary>
internal sealed class RemoveRequest : IAsyncApiRequest<VelvoTix.App.Interfaces.IDordelixApplication, RemoveRequest, VelvoTix.Common.Optional<VelvoTix.Common.Unit>>
{
    public RemoveRequest(ItemModel3 item)
    {
        Item = item;
    }

    public ItemModel3 Item { get; }
}
