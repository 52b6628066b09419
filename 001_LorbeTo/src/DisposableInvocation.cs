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
/// The request of ApplicationExtensions.InvokeDisposableBoolValueTask, TryInvokeDisposableBoolValueTask.
/// </summary>
internal sealed class DisposableInvocation : IAsyncApiRequest<BindingTarget, DisposableInvocation, Disposable<Record>>
{
    public DisposableInvocation(Address address)
    {
        Address = address;
    }

    public Address Address { get; }
}
