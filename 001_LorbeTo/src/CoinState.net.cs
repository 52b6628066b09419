internal static partial class CoinStateExtensions
{
    /// <summary>Fails the state with the error (TryFail under the name the balance jobs call it).</summary>
    public static bool TrySetException<T>(this CoinState<T> state, Exception exception) => state.TryFail(exception);

    /// <summary>Waits until the state is settled or the wait is cancelled.</summary>
    public static Task WaitAsync<T>(this CoinState<T> state, CancellationToken cancellationToken) => state.Task.WaitAsync(cancellationToken);
}

internal static partial class CoinStateExtensions
{
    /// <summary>TrySetResult under the name the collectible balances job calls it.</summary>
    public static bool OnNext<T>(this CoinState<T> state, T result) => state.TryComplete(result);

    /// <summary>TrySetEmpty under the name the collectible balances job calls it.</summary>
    public static bool SetEmpty<T>(this CoinState<T> state) => state.TryComplete(default!);

    /// <summary>TrySetException under the name the collectible balances job calls it.</summary>
    public static bool OnException<T>(this CoinState<T> state, Exception exception) => state.TryFail(exception);
}
