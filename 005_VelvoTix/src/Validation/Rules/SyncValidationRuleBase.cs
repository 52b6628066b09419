/*
 * Runs a synchronous rule check and publishes its error to the owner, using the same ValidateCount
 * and Tcs bookkeeping as the asynchronous rule. Instead of cancellation, a version counter decides
 * which of several overlapping calls may publish: only the one that incremented it last.
 */
using System;
using System.Threading;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Validation.Api;

namespace VelvoTix.Validation.Rules
{
    internal abstract class SyncValidationRuleBase<TState> : ValidationRuleBase<TState>
    {
        #region Fields

        /// <summary>
        /// Incremented once per call. Example: call A gets 1, call B gets 2 before A finishes; A
        /// then reads 2, returns early and leaves LastError to B.
        /// </summary>
        private int _version;

        #endregion

        #region Constructors

        protected SyncValidationRuleBase(object? target, string member, Delegate validator, TState state)
            : base(target, member, validator, state)
        {
        }

        #endregion

        #region Methods

        protected abstract object? GetError(IReadOnlyMetadataContext? metadata);

        protected sealed override void Validate(IReadOnlyMetadataContext? metadata)
        {
            try
            {
                var version = Interlocked.Increment(ref _version);
                // The first concurrent run tells the owner validation started; the decrement to
                // zero in finally tells it validation ended.
                if (Interlocked.Increment(ref ValidateCount) == 1)
                    Owner?.TryInvoke(OnValidationStateChangedValidatorRequest.Instance, metadata);

                var error = GetError(metadata);
                if (Equals(error, LastError) || version != Volatile.Read(ref _version))
                    return;

                LastError = error;
                Owner?.SetErrors(this, PooledReadOnlyList.Get(new ValidationErrorInfo(Target, Member, error)), metadata, default);
            }
            catch (Exception e)
            {
                // With no cancellation involved here, every exception is passed to the application
                // handler.
                IDordelixService<IDordelixApplication>.Instance.OnUnhandledException(e, UnhandledExceptionType.Validation, this, metadata);
            }
            finally
            {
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
