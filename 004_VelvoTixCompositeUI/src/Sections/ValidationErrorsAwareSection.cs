/*
 * Gathers the validation errors of every validator reachable from the shell's sections into one
 * observable set. OnAttached binds the shell's sections, unwrapping each to its
 * IHasService<IValidator> service, and Register and Unregister attach or detach this section as a
 * component of each validator. On an errors-changed request, UpdateErrors diffs the validator's
 * current errors against a per-validator cache and applies only the additions and removals to the
 * shared set. RemoveErrors drops a validator's cached errors. The cache is guarded by a lock,
 * while changes to the set happen after it is released.
 */
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Validation;
using VelvoTix.Validation.Api;
using VelvoTix.Validation.Interfaces;
using VelvoTix.ViewModels;

namespace VelvoTix.CompositeUI.Sections;

public sealed class ValidationErrorsAwareSection : NotifyPropertyChangedBase, IValidationErrorsAwareSection,
    VelvoTix.Api.Interfaces.IApiHandlerComponent<IValidator, OnErrorsChangedValidatorRequest, Unit>, VelvoTix.Api.Interfaces.IApiHandlerComponent<IValidator, OnValidationStateChangedValidatorRequest, Unit>
{
    private readonly ObservableSet<ValidationErrorInfo, ValidationErrorInfoRef> _errors;
    private readonly Lock _locker;
    /// <summary>
    /// Holds, per validator by reference, the exact ref instances this section added to _errors, so
    /// a later update or removal can take out those same instances.
    /// </summary>
    private DictionarySlim<IValidator, ListSlim<ValidationErrorInfoRef>> _errorsCache;
    private IReadOnlyObservableCollection<object?>? _bind;

    public ValidationErrorsAwareSection()
    {
        _locker = new Lock();
        _errorsCache = new DictionarySlim<IValidator, ListSlim<ValidationErrorInfoRef>>(3, ReferenceEqualityComparer.Instance);
        _errors = new ObservableSet<ValidationErrorInfo, ValidationErrorInfoRef>(e => e.ErrorInfo);
    }

    public bool HasErrors => _errors.Count > 0;

    public bool IsValidating
    {
        get
        {
            using (_locker.EnterScope())
            {
                // True as soon as any tracked validator reports it is validating; read under the
                // lock because updates can change the cache concurrently.
                foreach (var item in _errorsCache)
                {
                    if (item.Key.IsValidating())
                        return true;
                }

                return false;
            }
        }
    }

    public IReadOnlyObservableCollection<ValidationErrorInfoRef> Errors => _errors;

    public Unit TryInvoke(OnErrorsChangedValidatorRequest request, IValidator target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Ignores validators where another instance is the registered component.
        if (target.TryGetComponent<ValidationErrorsAwareSection>() == this)
        {
            UpdateErrors(target, metadata);
            // Unregister may have run during the update; if this section is no longer attached,
            // the errors just cached are removed so none are left behind.
            if (target.TryGetComponent<ValidationErrorsAwareSection>() == null)
                RemoveErrors(target);
        }

        return default;
    }

    public Unit TryInvoke(OnValidationStateChangedValidatorRequest request, IValidator target, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only raises the notification; IsValidating recomputes from the cache when read.
        OnPropertyChanged(CompositeUIExtensions.IsValidating);
        return default;
    }

    public void OnAttached(IShell shell)
    {
        // Attaching twice without a detach throws.
        if (_bind is not null)
            ExceptionManager.ThrowObjectInitialized(this);

        // Register and Unregister are passed as the item trackers, with this section as their
        // state.
        _bind = shell.Sections.Configure().WithState(this).For<IValidator>(o => Optional.Get(o.TryUnwrap<IHasService<IValidator>>()?.Service)).TrackItems(Register, Unregister).Bind();
    }

    public void OnDetached(IShell shell)
    {
        // Clearing _bind lets a later OnAttached bind again.
        _bind?.Dispose();
        _bind = null;
    }

    public void Dispose()
    {
        _errors.Dispose();
        _errorsCache.Clear();
    }

    private static void Register(IValidator section, ValidationErrorsAwareSection state)
    {
        // Seeds the validator's existing errors; a failed TryAdd means this section is already a
        // component, so nothing is updated.
        if (section.Components.TryAdd(state))
            state.UpdateErrors(section);
    }

    private static void Unregister(IValidator section, ValidationErrorsAwareSection state)
    {
        // Removing the component first makes TryInvoke ignore later requests from this validator
        // before its errors are dropped.
        section.RemoveComponent(state);
        state.RemoveErrors(section);
    }

    private void RemoveErrors(IValidator validator)
    {
        ListSlim<ValidationErrorInfoRef> errors;
        using (_locker.EnterScope())
        {
            // An unknown validator has nothing to remove and raises no notification.
            if (!_errorsCache.Remove(validator, out errors))
                return;
        }

        // A single removal notifies directly; more than one is batched.
        using var suspend = errors.Count <= 1
            ? default
            : _errors.BatchUpdate();
        foreach (var t in errors.ReadOnlySpan)
            _errors.Remove(t);

        OnPropertyChanged(CompositeUIExtensions.HasErrorsArgs);
    }

    private void UpdateErrors(IValidator validator, IReadOnlyMetadataContext? metadata = null)
    {
        // The whole update runs in one batch carrying the caller's metadata.
        using var suspend = _errors.BatchUpdate(metadata);
        using var actual = new PooledDictionarySlim<ValidationErrorInfo, ValidationErrorInfoRef>();
        using var toAdd = new PooledListSlim<ValidationErrorInfoRef>(0);

        using (var actualErrors = validator.GetErrors())
        {
            using (_locker.EnterScope())
            {
                ref var errors = ref _errorsCache.GetOrAddValueRef(validator);
                // First time this validator is seen: start an empty list.
                if (!errors.IsInitialized)
                    errors = new ListSlim<ValidationErrorInfoRef>(1);

                // Maps each cached ref by its ErrorInfo; an entry left non-null after the next
                // loop is stale.
                foreach (var o in errors.ReadOnlySpan)
                    actual.GetOrAddValueRef(o.ErrorInfo) = o;

                foreach (var o in actualErrors)
                {
                    // A duplicate in the current errors finds its entry already present and is not
                    // added twice.
                    ref var valueRef = ref actual.GetOrAddValueRef(o, out var exists);
                    if (exists)
                        valueRef = null;
                    else
                    {
                        var errorInfoRef = new ValidationErrorInfoRef(o);
                        errors.Add(errorInfoRef);
                        toAdd.Add(errorInfoRef);
                    }
                }

                // Example: cache {A, B}, current {B, C}: B is nulled as kept, C gets a new ref, so
                // only A's ref remains non-null and is removed, leaving the cache as {B, C}.
                foreach (var s in actual)
                {
                    if (s.Value is not null)
                        errors.Remove(s.Value);
                }
            }
        }

        // The set is changed outside the lock, from the stale refs collected above.
        foreach (var s in actual)
        {
            if (s.Value is not null)
                _errors.Remove(s.Value);
        }

        foreach (var errorInfo in toAdd)
            _errors.Add(errorInfo);
        // Raised even when nothing changed.
        OnPropertyChanged(CompositeUIExtensions.HasErrorsArgs);
    }
}
