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
/// The request of ApplicationExtensions.TryInvokeBoolObservableByTarget.
/// </summary>
internal sealed class ScopeInvocation : IApiRequest<IDordelixApplication, ScopeInvocation, IObservable<bool>>
{
    public ScopeInvocation(BindingTarget target)
    {
        Target = target;
    }

    public BindingTarget Target { get; }
}
