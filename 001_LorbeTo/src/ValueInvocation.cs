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
/// The request of ApplicationExtensions.TryInvokeValueObservable.
/// </summary>
internal sealed class ValueInvocation : IApiRequest<IDordelixApplication, ValueInvocation, IObservable<bool>>
{
    public ValueInvocation(BindingTarget target)
    {
        Target = target;
    }

    public ValueInvocation(BindingTarget target, ComponentTarget component)
    {
        Target = target;
        Component = component;
    }

    public BindingTarget Target { get; }

    public ComponentTarget? Component { get; }
}
