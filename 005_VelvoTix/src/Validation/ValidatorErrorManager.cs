/*
 * Stores validation errors per (target, member) pair under one lock and answers the validator's
 * get, has-errors, set and clear requests. Set and clear collect the names of members whose errors
 * changed and, after the lock is released, send one OnErrorsChangedValidatorRequest carrying them,
 * so owner handlers never run inside the lock. Get, has-errors and clear share two lookup modes: a
 * direct key lookup when both a source and member names are given, and otherwise a scan of every
 * entry filtered by HasErrors. Emptied lists stay in the dictionary, so an entry's count, not its
 * presence, shows whether errors exist.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Internal;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Internal;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Validation.Api;
using VelvoTix.Validation.Interfaces;

namespace VelvoTix.Validation
{
    public sealed class ValidatorErrorManager : IHasPriority, IApiHandlerComponent<IValidator, HasErrorsValidatorRequest, bool?>, IApiHandlerComponent<IValidator>,
        IApiHandlerComponent<IValidator, GetErrorsValidatorRequest, PooledReadOnlyList<ValidationErrorInfo>>, IApiHandlerComponent<IValidator, SetErrorsValidatorRequest, Unit>,
        IApiHandlerComponent<IValidator, ClearErrorsValidatorRequest, Unit>
    {
        #region Fields

        /// <summary>
        /// Every request handler holds this lock for its whole read or write of _errors.
        /// </summary>
        private readonly Lock _locker = new();
        /// <summary>
        /// The member half of the key is read back with Unsafe.As&lt;string&gt;, so only strings
        /// may be stored there.
        /// </summary>
        private DictionarySlim<(object? Target, object? Member), ListSlim<ValidationErrorInfo>> _errors = new(3);

        #endregion

        #region Properties

        /// <summary>
        /// Never assigned, so it stays 0.
        /// </summary>
        public int Priority { get; }

        #endregion

        #region Implementation of interfaces

        public Unit TryInvoke(ClearErrorsValidatorRequest request, IValidator owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            PooledItemOrList<string> members = default;
            var source = request.Source;
            var memberStates = request.Members;
            using (_locker.EnterScope())
            {
                try
                {
                    // Scan mode. Example: source null with members ["Name"] clears "Name" errors
                    // on every target; a source with no members clears all of that source's
                    // members.
                    if (memberStates.IsEmpty || source is null)
                    {
                        // An empty member list becomes the single name "", which HasErrors treats
                        // as matching every member.
                        if (memberStates.IsEmpty)
                            memberStates = "";
                        var enumerator = _errors.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            ref var entry = ref enumerator.CurrentEntryRef;
                            foreach (var state in memberStates)
                            {
                                if (HasErrors(entry.Key, entry.Value, source, state))
                                {
                                    // The list is emptied but kept, so the entry and its storage
                                    // are reused by a later set.
                                    entry.Value.Clear();
                                    // AddDistinct keeps each member once even when several targets
                                    // clear errors for the same name.
                                    members.AddDistinct(Unsafe.As<string>(entry.Key.Member));
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (var state in memberStates)
                        {
                            // Missing or already empty entries are skipped, so they produce no
                            // change notification.
                            ref var errors = ref _errors.GetValueRefOrNullRef((source, state));
                            if (Unsafe.IsNullRef(ref errors) || errors.Count == 0)
                                continue;

                            errors.Clear();
                            members.AddDistinct(state);
                        }
                    }
                }
                catch
                {
                    // The pooled member list is released before rethrowing, since no notification
                    // will take ownership of it.
                    members.Dispose();
                    throw;
                }
            }

            // No notification is raised when nothing was actually cleared.
            if (members.Count != 0)
            {
                try
                {
                    owner.TryInvoke(new OnErrorsChangedValidatorRequest(members), metadata);
                }
                finally
                {
                    // The member list is released after owner handlers run, even if one of them
                    // throws.
                    members.Dispose();
                }
            }

            return default;
        }

        /// <summary>
        /// On success the pooled list is returned undisposed to the caller; on an empty store or no
        /// match it is default.
        /// </summary>
        public PooledReadOnlyList<ValidationErrorInfo> TryInvoke(GetErrorsValidatorRequest request, IValidator owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            var memberStates = request.Members;
            var source = request.Source;
            PooledItemOrList<ValidationErrorInfo> errors = default;
            using var scope = _locker.EnterScope();
            try
            {
                // Fast path: nothing stored means no matches in either mode.
                if (_errors.Count == 0)
                    return default;
                if (memberStates.IsEmpty || source is null)
                {
                    if (memberStates.IsEmpty)
                        memberStates = "";
                    foreach (var item in _errors)
                    {
                        foreach (var state in memberStates)
                        {
                            // An entry matching several requested names contributes its errors
                            // once per match.
                            if (HasErrors(item.Key, item.Value, source, state))
                                errors.AddRange(item.Value.ReadOnlySpan);
                        }
                    }
                }
                else
                {
                    foreach (var state in memberStates)
                    {
                        if (_errors.TryGetValue((source, state), out var value) && value.Count != 0)
                            errors.AddRange(value.ReadOnlySpan);
                    }
                }

                return errors;
            }
            catch
            {
                // Releases the partly filled pooled list before the exception leaves this method.
                errors.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Returns false or true but never null; both modes stop at the first entry that still has
        /// errors.
        /// </summary>
        public bool? TryInvoke(HasErrorsValidatorRequest request, IValidator owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            var memberStates = request.Members;
            var source = request.Source;
            using var scope = _locker.EnterScope();
            if (_errors.Count == 0)
                return false;
            if (memberStates.IsEmpty || source is null)
            {
                if (memberStates.IsEmpty)
                    memberStates = "";
                foreach (var item in _errors)
                {
                    foreach (var state in memberStates)
                    {
                        if (HasErrors(item.Key, item.Value, source, state))
                            return true;
                    }
                }
            }
            else
            {
                foreach (var state in memberStates)
                {
                    if (_errors.TryGetValue((source, state), out var value) && value.Count != 0)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Three passes replace the stored errors of each named member. Example: stored Name:[E1];
        /// a request Name:E1 removes E1 in pass one without marking Name, finds nothing left in
        /// pass two and re-adds E1 in pass three, so no notification. A request Name:E2 marks Name,
        /// clears E1, then adds E2 and notifies [Name]. A request for Name with HasError false
        /// clears E1 and notifies [Name].
        /// </summary>
        public Unit TryInvoke(SetErrorsValidatorRequest request, IValidator owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            PooledItemOrList<string> members = default;
            var source = request.Source;
            var errors = request.Errors;
            using (_locker.EnterScope())
            {
                try
                {
                    foreach (var error in errors)
                    {
                        if (!error.HasError)
                            continue;
                        // Entries are keyed by the request's source, while RemoveError matches on
                        // each error's own Target and Error.
                        ref var errorsEntry = ref _errors.GetValueRefOrNullRef((source, error.Member));
                        if (!Unsafe.IsNullRef(ref errorsEntry) && errorsEntry.Count != 0 && RemoveError(ref errorsEntry, error))
                            continue;
                        members.AddDistinct(error.Member);
                    }

                    // Whatever pass one did not match is stale; its member is marked as changed
                    // and its list emptied.
                    foreach (var error in errors)
                    {
                        ref var errorsEntry = ref _errors.GetValueRefOrNullRef((source, error.Member));
                        if (Unsafe.IsNullRef(ref errorsEntry) || errorsEntry.Count == 0)
                            continue;
                        members.AddDistinct(error.Member);
                        errorsEntry.Clear();
                    }

                    // Only entries carrying an error are stored; entries without one have just
                    // cleared their member.
                    foreach (var error in errors)
                    {
                        if (!error.HasError)
                            continue;
                        ref var errorsEntry = ref _errors.GetOrAddValueRef((source, error.Member));
                        // A new entry from GetOrAddValueRef is uninitialized and needs its list
                        // before Add.
                        if (!errorsEntry.IsInitialized)
                            errorsEntry = new ListSlim<ValidationErrorInfo>(2);
                        errorsEntry.Add(error);
                    }
                }
                catch
                {
                    members.Dispose();
                    throw;
                }
            }

            if (members.Count != 0)
            {
                try
                {
                    owner.TryInvoke(new OnErrorsChangedValidatorRequest(members), metadata);
                }
                finally
                {
                    members.Dispose();
                }
            }

            return default;
        }

        #endregion

        #region Methods

        /// <summary>
        /// A null source matches any target and the state "" matches any member. Example: key (vm,
        /// "Name") with one error returns true for source null and state "Name", false for another
        /// source or an empty list.
        /// </summary>
        private static bool HasErrors((object? Target, object? Member) globalKey, ListSlim<ValidationErrorInfo> errors, object? source, string state)
        {
            if (errors.Count == 0)
                return false;
            if (source is not null && !source.Equals(globalKey.Target))
                return false;
            return state == "" || Unsafe.As<string>(globalKey.Member) == state;
        }

        /// <summary>
        /// Removes the first stored error with the same Target and Error; members are not compared
        /// because each list holds a single member, and RemoveUnorderedAt does not keep the list's
        /// order.
        /// </summary>
        private static bool RemoveError(ref ListSlim<ValidationErrorInfo> errors, ValidationErrorInfo info)
        {
            for (var i = 0; i < errors.Count; i++)
            {
                var error = errors[i];
                if (!Equals(error.Target, info.Target) || !Equals(error.Error, info.Error))
                    continue;
                errors.RemoveUnorderedAt(i);
                return true;
            }

            return false;
        }

        #endregion
    }
}
