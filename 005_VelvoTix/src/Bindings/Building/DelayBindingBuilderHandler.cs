/*
 * Wraps the binding handler being built in delay wrappers when the builder context carries a
 * positive target delay, source delay or both, and stores the wrapped handler back into the
 * context. It never builds a binding and returns null in every case.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Api;
using VelvoTix.Bindings.Handlers;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

// ReSharper disable once CheckNamespace
namespace VelvoTix.Bindings.Building;

public sealed class DelayBindingBuilderHandler : IApiHandlerComponent<IBindingManager, OnBuildingBindingRequest, IBindingInternal>, IHasPriority
{
    public int Priority { get; } = 10000;

    public IBindingInternal? TryInvoke(OnBuildingBindingRequest request, IBindingManager components, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var bindingHandler = request.Context.Handler;
        if (bindingHandler == null)
            return null;

        var hasWrapper = false;

        if (request.Context.TryGet(BindingBuilderMetadata.TargetDelay, out var delay) && delay > 0)
        {
            bindingHandler = new DelayBindingHandlerWrapper(bindingHandler, (ushort)delay, false);
            hasWrapper = true;
        }

        // The source-delay wrapper is applied second, so when both delays are set it wraps the
        // target-delay wrapper.
        if (request.Context.TryGet(BindingBuilderMetadata.SourceDelay, out delay) && delay > 0)
        {
            bindingHandler = new DelayBindingHandlerWrapper(bindingHandler, (ushort)delay, true);
            hasWrapper = true;
        }

        if (hasWrapper)
            request.Context.Handler = bindingHandler;
        return null;
    }
}
