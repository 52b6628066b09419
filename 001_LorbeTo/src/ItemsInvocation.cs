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
/// The request of ApplicationExtensions.TryInvokeNullableBoolValueTask.
/// </summary>
internal sealed class ItemsInvocation : IBoolAsyncApiRequest<BindingTarget, ItemsInvocation>
{
    public ItemsInvocation(Address address, ItemOrIReadOnlyList<ComponentTarget> components)
    {
        Address = address;
        Components = components;
    }

    public Address Address { get; }

    public ItemOrIReadOnlyList<ComponentTarget> Components { get; }
}
