using System;

/// <summary>A callback that fills a span with the help of a state and returns a result.</summary>
internal delegate TResult SpanFunction<T, in TState, out TResult>(Span<T> span, TState state);
