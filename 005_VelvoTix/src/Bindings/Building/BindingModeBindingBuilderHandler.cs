/*
 * Picks a default binding mode during binding construction, stored under "Mode" in the builder
 * context's components only when none is present. A member-path-observer source gets the supplied
 * factory's mode or a new one-way mode; otherwise one-time is used. Every path returns null, so it
 * only mutates the context.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Api;
using VelvoTix.Bindings.Components;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Extensions;

// ReSharper disable once CheckNamespace
namespace VelvoTix.Bindings.Building;

public sealed class BindingModeBindingBuilderHandler : IApiHandlerComponent<IBindingManager, OnBuildingBindingRequest, IBindingInternal>, IHasPriority
{
    private readonly Func<IBindingBuilderContext, IBindingComponent>? _getDefaultMode;

    public int Priority { get; } = -1000;

    public BindingModeBindingBuilderHandler(Func<IBindingBuilderContext, IBindingComponent>? getDefaultMode = null)
    {
        _getDefaultMode = getDefaultMode;
    }

    public IBindingInternal? TryInvoke(OnBuildingBindingRequest request, IBindingManager components, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        ref var components1 = ref request.Context.Components;
        if (!components1.ContainsKey("Mode"))
        {
            foreach (var source in request.Context.Sources.ReadOnlySpan)
            {
                if (source is IMemberPathObserver)
                {
                    (components1.GetOrAddValueRef("Mode")) = _getDefaultMode?.Invoke(request.Context) ?? new OneWayBindingMode();
                    return null;
                }
            }

            // With a null target the comparison is null against Event, which is unequal, so
            // one-time is still set; only a target whose last member is an event is left with no
            // mode.
            if (request.Context.Target?.GetLastMember(default).Member?.MemberType != MemberType.Event)
                (components1.GetOrAddValueRef("Mode")) = OneTimeBindingMode.Instance;
        }

        return null;
    }
}
