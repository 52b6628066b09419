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
/// The request of ApplicationExtensions.InvokeDisposableValueTask, TryInvokeDisposableValueTask.
/// </summary>
internal sealed class DisposableTargetInvocation : IAsyncApiRequest<BindingTarget, DisposableTargetInvocation, Resource>
{
    public DisposableTargetInvocation(Disposable<Resource> resource)
    {
        Resource = resource;
    }

    public Disposable<Resource> Resource { get; }
}
