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
/// The request of ApplicationExtensions.InvokeDefaultAsync, TryExecuteOptionalResult, TryInvokeDefault.
/// </summary>
internal sealed class DefaultRequest : IApiRequestBase<HandlerTarget, DefaultRequest, IAsyncResolver>, IApiRequestBase<IDordelixApplication, DefaultRequest, ValueTask<Optional<ItemResult>>>
{
    public static readonly DefaultRequest Instance = new();

    private DefaultRequest()
    {
    }

    public DefaultRequest(ItemSource itemSource, ListResult list, Address address, string type)
    {
        ItemSource = itemSource;
        List = list;
        Address = address;
        Type = type;
    }

    public ItemSource ItemSource { get; }

    public ListResult List { get; }

    public Address Address { get; }

    public string Type { get; }
}
