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
/// The request of ApplicationExtensions.TryInvokeBoolObservableByValue.
/// </summary>
internal sealed class FlagInvocation : IApiRequest<IDordelixApplication, FlagInvocation, IObservable<bool>>
{
    public FlagInvocation(BindingTarget target)
    {
        Target = target;
    }

    public BindingTarget Target { get; }
}
