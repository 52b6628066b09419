/*
 * Gives each command execution its own CancellationTokenSource, so a cancel request or the
 * command's disposal cancels every running execution. An execution takes a source, registers it in
 * _tokens, raises CanExecuteChanged, and runs the decorated components with that source's token.
 * Afterward it unregisters the source and either caches it for reuse or disposes it. _tokens holds
 * null, one source, or an immutable list, and it is updated atomically.
 */
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Commands.Api;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Commands;

public sealed class CancelableCommandHandler : IApiHandlerDecorator<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ICompositeCommand, CancelCommandRequest, Unit>,
    IApiHandlerComponent<ICompositeCommand, OnDisposingRequest<ICompositeCommand>, Unit>
{
    /// <summary>
    /// One-slot cache of a reset, unlinked source that the next execution can reuse.
    /// </summary>
    private CancellationTokenSource? _freeCts;
    /// <summary>
    /// Null with no executions, a single source for one execution, and an
    /// ImmutableList&lt;CancellationTokenSource&gt; for more.
    /// </summary>
    private object? _tokens;

    public CancelableCommandHandler(int priority = 1073741223)
    {
        Priority = priority;
    }

    public ApiProviderDecoratedComponents<ICompositeCommand, ExecuteCommandRequest, ValueTask<bool?>> Components { get; set; }

    public int Priority { get; }

    public ICompositeCommand Owner { get; set; } = null!;

    public Unit TryInvoke(CancelCommandRequest request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        CancelAll();
        return default;
    }

    public async ValueTask<bool?> TryInvoke(ExecuteCommandRequest request, ICompositeCommand apiProvider, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var cts = GetToken(cancellationToken);
        try
        {
            BeginExecution(apiProvider, cts, metadata);
            // The inner components get the per-execution token, not the caller's, so CancelAll
            // reaches them.
            return await Components.TryInvoke(request, apiProvider, metadata, cts.Token).ConfigureAwait(false);
        }
        finally
        {
            EndExecution(cts, cancellationToken);
        }
    }

    public Unit TryInvoke(OnDisposingRequest<ICompositeCommand> request, ICompositeCommand owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        CancelAll();
        return default;
    }

    private void BeginExecution(ICompositeCommand owner, CancellationTokenSource cts, IReadOnlyMetadataContext? metadata)
    {
        UpdateToken(cts, false);
        owner.RaiseCanExecuteChanged(metadata);
    }

    private void EndExecution(CancellationTokenSource cts, CancellationToken cancellationToken)
    {
        UpdateToken(cts, true);
        // A source is disposed when it is linked to a cancelable caller token, when TryReset fails
        // after cancellation, or when the cache slot is already taken; otherwise it goes into
        // _freeCts.
        if (cancellationToken.CanBeCanceled || !cts.TryReset() || Interlocked.CompareExchange(ref _freeCts, cts, null) != null)
            cts.Dispose();
    }

    private CancellationTokenSource GetToken(CancellationToken cancellationToken)
    {
        // A linked source makes the caller's cancellation flow through, but such a source is never
        // cached.
        if (cancellationToken.CanBeCanceled)
            return CancellationTokenSource.CreateLinkedTokenSource(cancellationToken)!;
        // Taking the cached source atomically ensures two concurrent executions never share one.
        return Interlocked.Exchange(ref _freeCts, null) ?? new CancellationTokenSource();
    }

    private void UpdateToken(CancellationTokenSource cts, bool remove)
    {
        if (remove)
            ImmutableInterlocked.Update(ref _tokens, (v, cts) =>
            {
                if (v == null)
                    return null;
                if (v is CancellationTokenSource)
                    return v == cts ? null : v;
                // Removing from a list gives a list, which can become empty instead of null.
                return Unsafe.As<ImmutableList<CancellationTokenSource>>(v).Remove(cts);
            }, cts);
        else
            ImmutableInterlocked.Update(ref _tokens, (v, cts) =>
            {
                if (v == null)
                    return cts;
                // A second execution turns a single source into a list; with A stored, adding B
                // gives [A, B].
                return (v as ImmutableList<CancellationTokenSource> ?? ImmutableList.Create(Unsafe.As<CancellationTokenSource>(v))).Add(cts);
            }, cts);
    }

    private void CancelAll()
    {
        // Swapping the value to null means one CancelAll cancels each registered source once, and
        // later removals find nothing to remove.
        var tokens = Interlocked.Exchange(ref _tokens, null);
        if (tokens == null)
            return;

        if (tokens is CancellationTokenSource t)
            t.SafeCancel();
        else
        {
            foreach (var cts in Unsafe.As<ImmutableList<CancellationTokenSource>>(tokens))
                cts.SafeCancel();
        }
    }
}
