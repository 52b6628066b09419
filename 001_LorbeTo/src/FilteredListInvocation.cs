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

/// <summary>
/// The request of ApplicationExtensions.InvokeFilteredListValueTask, TryInvokeFilteredListValueTask.
/// </summary>
internal sealed class FilteredListInvocation : IAsyncApiRequest<ApiContext, FilteredListInvocation, BindingTarget>
{
    public FilteredListInvocation(PooledReadOnlyList<object> sources, PooledReadOnlyList<Address> addresses, PooledReadOnlyList<ItemKey> keys)
    {
        Sources = sources;
        Addresses = addresses;
        Keys = keys;
    }

    public PooledReadOnlyList<object> Sources { get; }

    public PooledReadOnlyList<Address> Addresses { get; }

    public PooledReadOnlyList<ItemKey> Keys { get; }
}
