/*
 * Void request that reports a lifecycle change to a provider of type T. It carries the target, its
 * TState value and an optional state object. The attributes below list four pairings of provider,
 * state and target types: the view, view model, application and binding listeners.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Api.Attributes;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Enums;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums.Interfaces;
using VelvoTix.ViewModels.Enums;
using VelvoTix.ViewModels.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Enums;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Common.Api;

[StructLayout(LayoutKind.Auto)]
[DordelixApiHandler("IViewLifecycleListener", typeof(IViewManager), typeof(ViewLifecycleState), typeof(RawViewInfo))]
[DordelixApiHandler("IViewModelLifecycleListener", typeof(IViewModelManager), typeof(ViewModelLifecycleState), typeof(object))]
[DordelixApiHandler("IApplicationLifecycleListener", typeof(IDordelixApplication), typeof(ApplicationLifecycleState), typeof(IDordelixApplication))]
[DordelixApiHandler("IBindingLifecycleListener", typeof(IBindingManager), typeof(BindingLifecycleState), typeof(IBindingInternal))]
public readonly struct OnLifecycleChangedRequest<T, TState, TTarget> : IVoidApiRequest<T, OnLifecycleChangedRequest<T, TState, TTarget>>
    where T : class, IApiProvider<T> where TState : class, IFlagsEnum
{
    [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicMethods)]
    public readonly TTarget Target;

    public readonly TState LifecycleState;
    public readonly object? State;

    public OnLifecycleChangedRequest(TTarget target, TState lifecycleState, object? state)
    {
        // Only the lifecycle state is checked for null. Target and state may be null.
        Should.NotBeNull(lifecycleState, nameof(lifecycleState));
        Target = target;
        LifecycleState = lifecycleState;
        State = state;
    }

    /// <summary>
    /// Doubled braces print literally, giving text such as OnLifecycleChangedRequest
    /// {LifecycleState=..., Target=..., State=...}.
    /// </summary>
    public override string ToString()
    {
        return $"OnLifecycleChangedRequest {{LifecycleState={LifecycleState}, Target={Target}, State={State}}}";
    }
}
