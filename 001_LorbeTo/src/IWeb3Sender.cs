/// <summary>
/// Where DApp requests come from (the in-app browser, a WalletConnect session): it raises each
/// request and takes back the wallet's answer or refusal.
/// </summary>
internal interface IWeb3Sender
{
    event Action<IWeb3Sender, IWeb3Request>? Request;

    WebSourceType SourceType { get; }

    Task SendResponseAsync(IWeb3Request request, long id, string? method, string? result, CancellationToken cancellationToken);

    Task CancelResponseAsync(IWeb3Request request, long id, string? method, Exception? exception, CancellationToken cancellationToken);

    void SetRequestHandler(Action<IWeb3Sender, IWeb3Request> handler) => Request += handler;
}
