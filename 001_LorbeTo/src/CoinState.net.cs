internal static partial class CoinStateExtensions
{
    /// <summary>Fails the state with the error (TryFail under the name the balance jobs call it).</summary>
    public static bool TrySetException<T>(this CoinState<T> state, Exception exception) => state.TryFail(exception);

    /// <summary>Waits until the state is settled or the wait is cancelled.</summary>
    public static Task WaitAsync<T>(this CoinState<T> state, CancellationToken cancellationToken) => state.Task.WaitAsync(cancellationToken);
}
