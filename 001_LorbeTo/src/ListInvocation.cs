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
/// The request of ApplicationExtensions.InvokePooledListValueTask.
/// </summary>
internal sealed class ListInvocation : IAsyncApiRequest<ApiContext, ListInvocation, PooledReadOnlyList<Address>>
{
    public ListInvocation(object source, ComponentTarget component, PooledReadOnlyList<Address> addresses)
    {
        Source = source;
        Component = component;
        Addresses = addresses;
    }

    public object Source { get; }

    public ComponentTarget Component { get; }

    public PooledReadOnlyList<Address> Addresses { get; }
}
