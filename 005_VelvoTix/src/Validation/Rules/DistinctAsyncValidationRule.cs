/*
 * Caches an async validation result per observed value. The validator runs on the first call, when
 * the value changes under default equality, or when the stored task ended canceled or faulted;
 * otherwise the stored result or pending task is handed back.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Validation.Rules;

internal sealed class DistinctAsyncValidationRule<TState, T1> : AsyncValidationRule<TState, T1>
{
    private bool _initialized;
    private object? _error;
    private T1 _value1 = default!;

    public DistinctAsyncValidationRule(object target, string member, object observer1, TState state,
        Func<TState, T1, IReadOnlyMetadataContext?, CancellationToken, ValueTask<object?>> validator)
        : base(target, member, observer1, state, validator)
    {
    }

    protected override ValueTask<object?> GetErrorAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var value1 = _observer1.GetValueOrDefault<T1>(metadata);
        // A still-running task is reused, so two calls with value 5 share one validator run, while
        // a canceled or faulted one is retried.
        if (!_initialized || !EqualityComparer<T1>.Default.Equals(_value1, value1) ||
            _error is Task<object?> { IsCanceled: true } or Task<object?> { IsFaulted: true })
        {
            _initialized = true;
            _value1 = value1;
            var result = Unsafe.As<Func<TState, T1, IReadOnlyMetadataContext?, CancellationToken, ValueTask<object?>>>(Validator)(State, value1, metadata, cancellationToken);
            if (result.IsCompletedSuccessfully)
            {
                _error = result.Result;
                return new ValueTask<object?>(result.Result);
            }

            // Converted to a Task because a ValueTask may be awaited only once, while the stored
            // result can be returned many times.
            var task = result.AsTask();
            _error = task;
            return task.AsValueTask();
        }

        if (_error is Task<object?> task1)
            return task1.AsValueTask();
        return new ValueTask<object?>(_error);
    }
}
