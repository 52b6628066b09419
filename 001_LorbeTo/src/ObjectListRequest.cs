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
using LorbeTo.Localization;
using Singulink.Numerics;

/// <summary>
/// The request of ApplicationExtensions.TryGetObjectList.
/// </summary>
internal sealed class ObjectListRequest : IAsyncApiRequest<IDordelixApplication, ObjectListRequest, Optional<Unit>>
{
    public ObjectListRequest(ItemOrIReadOnlyList<object> items, bool flag)
    {
        Items = items;
        Flag = flag;
    }

    public ItemOrIReadOnlyList<object> Items { get; }

    public bool Flag { get; }
}
