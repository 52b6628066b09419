using VelvoTix.Common;

internal partial interface ApiRegistry
{
    /// <summary>The value stored under the key; none when the key is not stored.</summary>
    ValueTask<Optional<string>> TryGetValueAsync(string key, CancellationToken cancellationToken = default);

    /// <summary>TryGetValueAsync under the name the wallet handlers' registries use.</summary>
    ValueTask<Optional<string>> GetValueAsync(string key, CancellationToken cancellationToken = default) => TryGetValueAsync(key, cancellationToken);

    /// <summary>SetAsync under the name the wallet handlers' registries use.</summary>
    Task SetValueAsync(string key, string value, CancellationToken cancellationToken = default) => SetAsync(key, value, cancellationToken);

    /// <summary>RemoveAsync under the name the wallet handlers' registries use.</summary>
    ValueTask<bool> RemoveValueAsync(string key, CancellationToken cancellationToken = default) => RemoveAsync(key, cancellationToken);
}
