/*
 * Runs an asynchronous rule check so that only the newest of overlapping runs can publish its
 * error. Each call cancels the run before it, counts itself in ValidateCount, and notifies the
 * owner when that count reaches one and again when it drops back to zero, also completing any
 * pending Tcs then. A finished run reports to the owner only if its error differs from LastError
 * and no newer run has cancelled it. Token sources that reset cleanly are kept in _freeCts for
 * reuse by the next call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Internal;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Validation.Api;

namespace VelvoTix.Validation.Rules
{
    internal abstract class AsyncValidationRuleBase<TState> : ValidationRuleBase<TState>
    {
        #region Fields

        /// <summary>
        /// Token source of the run currently allowed to publish; each new call swaps in its own and
        /// cancels the one it replaces.
        /// </summary>
        private CancellationTokenSource? _cts;
        /// <summary>
        /// One spare source, returned here only when it could be reset, so back-to-back validations
        /// need not allocate a new one.
        /// </summary>
        private CancellationTokenSource? _freeCts;

        #endregion

        #region Constructors

        protected AsyncValidationRuleBase(object? target, string member, Delegate validator, TState state)
            : base(target, member, validator, state)
        {
        }

        #endregion

        #region Methods

        protected abstract ValueTask<object?> GetErrorAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken);

        /// <summary>
        /// Callers do not await this; the end of a run is signalled through the ValidateCount
        /// decrement, Tcs and the owner notification in finally.
        /// </summary>
        protected override async void Validate(IReadOnlyMetadataContext? metadata)
        {
            var cts = Interlocked.Exchange(ref _freeCts, null) ?? new CancellationTokenSource();
            try
            {
                Interlocked.Exchange(ref _cts, cts)?.Cancel();

                if (Interlocked.Increment(ref ValidateCount) == 1)
                    Owner?.TryInvoke(OnValidationStateChangedValidatorRequest.Instance, metadata);

                var error = await GetErrorAsync(metadata, cts.Token).ConfigureAwait(false);
                // The cancellation check comes after the await because GetErrorAsync may finish
                // without observing the token, and a superseded result must not overwrite a newer
                // one.
                if (Equals(error, LastError) || cts.IsCancellationRequested)
                    return;
                LastError = error;
                Owner?.SetErrors(this, PooledReadOnlyList.Get(new ValidationErrorInfo(Target, Member, error)), metadata, default);
            }
            catch (Exception e)
            {
                // Cancellation is the normal outcome for a run replaced by a newer call, so only
                // other exceptions reach the application handler.
                if (e is not OperationCanceledException)
                    IDordelixService<IDordelixApplication>.Instance.OnUnhandledException(e, UnhandledExceptionType.Validation, this, metadata);
            }
            finally
            {
                // If a newer run has already replaced _cts, this source was cancelled, TryReset
                // fails on it, and it is simply dropped rather than recycled.
                var currentCts = Interlocked.CompareExchange(ref _cts, null, cts);
                if (ReferenceEquals(currentCts, cts) && currentCts.TryReset())
                    Interlocked.CompareExchange(ref _freeCts, currentCts, null);
                if (Interlocked.Decrement(ref ValidateCount) == 0)
                {
                    Interlocked.Exchange(ref Tcs, null)?.TrySetResult();
                    Owner?.TryInvoke(OnValidationStateChangedValidatorRequest.Instance, metadata);
                }
            }
        }

        #endregion
    }
}
