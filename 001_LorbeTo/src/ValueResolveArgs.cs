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
using LorbeTo.Localization;
using VelvoTix.Commands.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The request of ApplicationExtensions.TryResolveValue, TryResolveValueWithSelector.
/// </summary>
internal sealed class ValueResolveArgs : IAsyncApiRequest<IDordelixApplication, ValueResolveArgs, Optional<Address>>
{
    public ValueResolveArgs(BindingTarget target, ItemOrIReadOnlyList<ComponentTarget> components, IHasReadOnlyValue<Address> value, bool flag)
    {
        Target = target;
        Components = components;
        Value = value;
        Flag = flag;
    }

    public ValueResolveArgs(BindingTarget target, ItemOrIReadOnlyList<ComponentTarget> components, IHasReadOnlyValue<Address> value, bool flag, Func<Address, IObservable<bool>> selector)
    {
        Target = target;
        Components = components;
        Value = value;
        Flag = flag;
        Selector = selector;
    }

    public BindingTarget Target { get; }

    public ItemOrIReadOnlyList<ComponentTarget> Components { get; }

    public IHasReadOnlyValue<Address> Value { get; }

    public bool Flag { get; }

    public Func<Address, IObservable<bool>>? Selector { get; }
}
