using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The pending result of one request of a batch: the batch's handler settles it, and every caller
/// of the same request awaits its task.
/// </summary>
internal interface CoinState<T>
{
    Task<T> Task { get; }

    CancellationToken CancellationToken { get; }

    IReadOnlyMetadataContext? Metadata { get; }

    bool TryComplete(T result);

    bool TryFail(Exception exception);

    bool TryCancel();
}

internal static partial class CoinStateExtensions
{
    /// <summary>
    /// A settled state (result, failure or cancellation) needs no more fetching.
    /// </summary>
    public static bool IsCompleted<T>(this CoinState<T> state) => state.Task.IsCompleted;

    /// <summary>
    /// A state is still valid once it holds its outcome, so it is left out of the next request.
    /// </summary>
    public static bool IsValid<T>(this CoinState<T> state) => state.Task.IsCompleted;

    public static bool TrySetResult<T>(this CoinState<T> state, T result) => state.TryComplete(result);

    /// <summary>
    /// Settles the state with the empty (default) result, for a request the answer holds nothing for.
    /// </summary>
    public static bool TrySetEmpty<T>(this CoinState<T> state) => state.TryComplete(default!);
}
