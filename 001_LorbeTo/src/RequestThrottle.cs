/// <summary>
/// Spaces out the fetches of a balances job (BalanceApiProvider, AssetBalanceApiHandler): a caller
/// waits until the interval since the previous fetch has passed; the wait answers false once
/// cancelled.
/// </summary>
internal sealed class RequestThrottle
{
    private readonly TimeSpan _interval;
    private DateTime _next;

    public RequestThrottle(int intervalMilliseconds)
    {
        _interval = TimeSpan.FromMilliseconds(intervalMilliseconds);
    }

    public async Task<bool> WaitAsync(CancellationToken cancellationToken)
    {
        TimeSpan delay;
        lock (this)
        {
            var now = DateTime.UtcNow;
            // Each caller takes the next free slot, so callers arriving together are spaced out too.
            var start = _next > now ? _next : now;
            _next = start + _interval;
            delay = start - now;
        }

        try
        {
            if (delay > TimeSpan.Zero)
                await Task.Delay(delay, cancellationToken).ConfigureAwait(false);
        }
        catch (OperationCanceledException)
        {
            return false;
        }

        return !cancellationToken.IsCancellationRequested;
    }
}
