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
/// The request of ApplicationExtensions.TryInvokeBoolPooledListValueTask.
/// </summary>
internal sealed class BoolListInvocation : IBoolAsyncApiRequest<BindingTarget, BoolListInvocation>
{
    public BoolListInvocation(PooledReadOnlyList<Address> addresses)
    {
        Addresses = addresses;
    }

    public PooledReadOnlyList<Address> Addresses { get; }
}
