/*
 * Shared base for every rule: it holds the target, member, untyped validator and state, and
 * answers the owning validator's requests. It reports validation in progress while ValidateCount
 * is non-zero, and lets callers wait for it to reach zero through one shared TaskCompletionSource.
 * Attaching subscribes observers, then validates once, and observer change callbacks validate
 * again. Detaching clears the rule's errors, and observer exceptions go to the application's
 * unhandled-exception handler.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Validation.Api;
using VelvoTix.Validation.Interfaces;

namespace VelvoTix.Validation.Rules;

internal abstract class ValidationRuleBase<TState> : IMemberPathObserverListener,
    ISingleAttachableComponent<IValidator>,
    IApiHandlerComponent<IValidator, IsValidatingValidatorRequest, bool?>,
    IApiHandlerComponent<IValidator, WaitValidationValidatorRequest, Task>,
    IApiHandlerComponent<IValidator, OnDisposedRequest<IValidator>, Unit>
{
    protected readonly object Target;
    protected readonly string Member;
    protected readonly Delegate Validator;
    protected readonly TState State;

    protected object? LastError;
    /// <summary>
    /// Read here only through Volatile.Read; non-zero means a validation is still running.
    /// </summary>
    protected int ValidateCount;
    /// <summary>
    /// One source shared by all waiters, created lazily by the first of them.
    /// </summary>
    protected TaskCompletionSource? Tcs;

    protected ValidationRuleBase(object target, string member, Delegate validator, TState state)
    {
        Should.NotBeNull(target, nameof(target));
        Should.NotBeNull(member, nameof(member));
        Should.NotBeNull(validator, nameof(validator));
        Target = target;
        Member = member;
        Validator = validator;
        State = state;
    }

    public IValidator? Owner { get; set; }

    protected abstract void OnAttached();

    protected abstract void OnDisposed();

    protected abstract void Validate(IReadOnlyMetadataContext? metadata);

    public bool? TryInvoke(IsValidatingValidatorRequest request, IValidator owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) => Volatile.Read(ref ValidateCount) != 0;

    public Unit TryInvoke(OnDisposedRequest<IValidator> request, IValidator owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        OnDisposed();
        return default;
    }

    public async Task TryInvoke(WaitValidationValidatorRequest request, IValidator owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        while (Volatile.Read(ref ValidateCount) != 0)
        {
            var tcs = Volatile.Read(ref Tcs);
            if (tcs == null)
            {
                tcs = new TaskCompletionSource();
                // If another waiter installed a source first, CompareExchange returns it and this
                // new one is dropped, so all waiters await the same source.
                tcs = Interlocked.CompareExchange(ref Tcs, tcs, null) ?? tcs;
            }

            // Rechecks after the source is in place. If the count reached zero meanwhile, the
            // source is completed and cleared here so the await below does not hang; the clear
            // succeeds only if the field still holds this source.
            if (Volatile.Read(ref ValidateCount) == 0)
            {
                tcs.TrySetResult();
                Interlocked.CompareExchange(ref Tcs, null, tcs);
            }

            // A canceled token ends this wait alone; on completion the loop checks the count
            // again, since a new validation may have started.
            await tcs.Task.WaitAsync(cancellationToken).ConfigureAwait(false);
        }
    }

    void IAttachableComponent<IValidator>.OnAttached(IValidator owner, IReadOnlyMetadataContext? metadata)
    {
        // Subscribing before the first validation keeps changes made afterward from going
        // unnoticed.
        OnAttached();
        Validate(metadata);
    }

    public void OnDetached(IValidator owner, IReadOnlyMetadataContext? metadata) =>
        owner.ClearErrors(default, this);

    void IMemberPathObserverListener.OnError(IMemberPathObserver observer, Exception exception,
        IReadOnlyMetadataContext? metadata) =>
        IDordelixService<IDordelixApplication>.Instance.OnUnhandledException(exception, UnhandledExceptionType.Validation, this, metadata);

    void IMemberPathObserverListener.OnPathMembersChanged(IMemberPathObserver observer,
        IReadOnlyMetadataContext? metadata) => Validate(metadata);

    void IMemberPathObserverListener.OnLastMemberChanged(IMemberPathObserver observer,
        IReadOnlyMetadataContext? metadata) => Validate(metadata);
}
