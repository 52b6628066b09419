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

    /// <summary>Fails the state with the error (TryFail under the name the balance jobs call it).</summary>
    public static bool TrySetException<T>(this CoinState<T> state, Exception exception) => state.TryFail(exception);

    /// <summary>Waits until the state is settled or the wait is cancelled.</summary>
    public static Task WaitAsync<T>(this CoinState<T> state, CancellationToken cancellationToken) => state.Task.WaitAsync(cancellationToken);

    /// <summary>TrySetResult under the name the collectible balances job calls it.</summary>
    public static bool OnNext<T>(this CoinState<T> state, T result) => state.TryComplete(result);

    /// <summary>TrySetEmpty under the name the collectible balances job calls it.</summary>
    public static bool SetEmpty<T>(this CoinState<T> state) => state.TryComplete(default!);

    /// <summary>TrySetException under the name the collectible balances job calls it.</summary>
    public static bool OnException<T>(this CoinState<T> state, Exception exception) => state.TryFail(exception);
}
