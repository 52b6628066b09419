using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Messaging.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ApiProviderDecorator2 : IApiHandlerDecorator<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>>,
    ISingleAttachableDecorator<ApiCallContext, IApiProviderComponent<ApiCallContext>, ApiRequest4>, IHasPriority,
    IApiHandlerComponent<ApiCallContext, FlagRequest, ValueTask<bool?>>, IApiHandlerComponent<ApiCallContext, StateRequest, ValueTask<bool?>>, IDisposable
{
    private readonly SemaphoreSlim _semaphore;
    private readonly EnumFlags<ApiFeature2> _decoratedFlags;
    private Disposable<ApiHandle> _target;

    public ApiProviderDecorator2(EnumFlags<ApiFeature2> flags, Disposable<ApiHandle> target, int priority)
    {
        _decoratedFlags = flags;
        SetTarget(target);
        Priority = priority;
        _semaphore = new SemaphoreSlim(1, 1);
    }

    public EnumFlags<ApiFeature2> DecoratedFlags => _decoratedFlags;

    public ApiProviderDecoratedComponents<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>> Components { get; set; }

    public int Priority { get; }

    public ApiCallContext? Owner { get; set; }

    public Disposable<ApiHandle> GetTarget() => _target;

    public void SetTarget(Disposable<ApiHandle> target) => _target = target;

    /// <summary>
    /// Hands out one shared handle, opening it through the inner components at most once at a time.
    /// Callers get a non-owning wrapper, so disposing their result never closes the shared handle;
    /// only Dispose on this decorator does.
    /// </summary>
    public async ValueTask<Disposable<ApiHandle>> TryInvoke(ApiRequest4 request, ApiCallContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Requests carrying this flag always go straight to the inner components, so they are
        // never cached and never wait on the semaphore.
        if (DordelixExtensions.HasFlag(request.Features, ApiFeature2.kyk))
            return await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);

        // Fast path without the lock: an undisposed cached handle whose flags overlap the request
        // is reused directly.
        if (!HasActiveTarget(request.Features))
        {
            await _semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                // Checked again under the lock because another caller may have opened and stored a
                // handle while this one was waiting. Without this check two connections could be
                // opened and one would be lost.
                if (!HasActiveTarget(request.Features))
                {
                    var result = await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);
                    // An empty result, or one for flags this decorator does not cover, goes back
                    // to the caller as returned and is not cached, so the caller owns and disposes
                    // it.
                    if (result.IsEmpty || !DecoratedFlags.HasAnyFlags(request.Features))
                        return result;

                    // The previous target is replaced without being disposed here; it is only
                    // reached when the old one was empty, disposed, or its flags did not match.
                    SetTarget(result);
                }
            }
            finally
            {
                // Released in finally so a cancelled or failing open does not leave later callers
                // blocked forever.
                _semaphore.Release();
            }
        }

        // The false argument makes this wrapper non-owning, so the cached handle outlives every
        // caller's using block.
        return Disposable.ToDisposable(GetTarget().Target, false);
    }

    /// <summary>
    /// Answers true when a live handle can serve the asked feature; default (null) means "not
    /// handled here", so the query can fall through to other components.
    /// </summary>
    public ValueTask<bool?> TryInvoke(FlagRequest request, ApiCallContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // For this one feature a live handle is enough, whatever DecoratedFlags contains.
        if (request.Features == ApiFeature2.kyh)
        {
            var target = GetTarget();
            if (!target.IsEmpty && !target.Target.IsDisposed)
                return new ValueTask<bool?>(true);
        }

        if (HasActiveTarget(request.Features))
            return new ValueTask<bool?>(true);

        return default;
    }

    /// <summary>
    /// The semaphore is disposed first, so a TryInvoke that is still waiting or about to wait will
    /// throw ObjectDisposedException instead of opening a new handle.
    /// </summary>
    public void Dispose()
    {
        _semaphore.Dispose();
        Owner?.RemoveComponent<ApiCallContext>(this, null);
        GetTarget().Dispose();
    }

    /// <summary>
    /// True only when a handle is cached, not disposed, and shares at least one flag with the
    /// request; a disposed handle counts as absent and is reopened on the next call.
    /// </summary>
    private bool HasActiveTarget(EnumFlags<ApiFeature2> flags)
    {
        var target = GetTarget();
        if (!target.IsEmpty && !target.Target.IsDisposed)
            return DecoratedFlags.HasAnyFlags(flags);
        return false;
    }
}
