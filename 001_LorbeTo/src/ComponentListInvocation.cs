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
/// The request of ApplicationExtensions.InvokeComponentListValueTask, TryInvokeComponentListValueTask.
/// </summary>
internal sealed class ComponentListInvocation : IAsyncApiRequest<ApiContext, ComponentListInvocation, PooledReadOnlyList<IComponent<BindingTarget>>>
{
    public ComponentListInvocation(BindingTarget target, bool flag)
    {
        Target = target;
        Flag = flag;
    }

    public BindingTarget Target { get; }

    public bool Flag { get; }
}
