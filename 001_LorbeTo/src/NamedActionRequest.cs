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
/// The request of ApplicationExtensions.GetNamedResult, TryGetNamedResult.
/// </summary>
internal sealed class NamedActionRequest : IApiRequestBase<ApiContext, NamedActionRequest, ValueTask<ItemResult>>
{
    public NamedActionRequest(Address address, ItemSource itemSource, string name)
    {
        Address = address;
        ItemSource = itemSource;
        Name = name;
    }

    public Address Address { get; }

    public ItemSource ItemSource { get; }

    public string Name { get; }
}
