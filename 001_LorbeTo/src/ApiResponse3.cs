using System.Text.Json.Serialization;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// An API answer: its result, or the errors the server reported instead.
/// </summary>
public sealed partial class ApiResponse3<T>
{
    [JsonConstructor]
    public ApiResponse3(T result, ApiError[]? errors)
    {
        Result = result;
        Errors = errors;
    }

    [JsonPropertyName("result")]
    public T Result { get; }

    [JsonPropertyName("errors")]
    public ApiError[]? Errors { get; }

    /// <summary>
    /// The result; an answer that carries errors throws them, unless the reader reports them
    /// itself (AppMetadataKeys.ErrorsReported in metadata).
    /// </summary>
    public T GetResult(IReadOnlyMetadataContext? metadata)
    {
        if (Errors is { Length: > 0 } && !metadata.Get(AppMetadataKeys.ErrorsReported, false))
            throw new InvalidOperationException(string.Join(Environment.NewLine, Errors.Select(error => error.Message)));
        return Result;
    }

    public T Wait(IReadOnlyMetadataContext? metadata) => GetResult(metadata);

    public T GetData(IReadOnlyMetadataContext? metadata) => GetResult(metadata);

    public T GetResponse(IReadOnlyMetadataContext? metadata) => GetResult(metadata);

    public T GetResultOrThrow(IReadOnlyMetadataContext? metadata) => GetResult(metadata);

    public T GetValue(IReadOnlyMetadataContext? metadata) => GetResult(metadata);

    public T Create(IReadOnlyMetadataContext? metadata) => GetResult(metadata);

    /// <summary>The first error the answer reported; false when it reported none.</summary>
    public bool TryGetError(out CacheToken error)
    {
        if (Errors is { Length: > 0 })
        {
            error = new CacheToken(Errors[0]);
            return true;
        }

        error = default;
        return false;
    }

    public bool TryGetCacheToken(out CacheToken error) => TryGetError(out error);

    /// <summary>The first error the answer reported, null when it reported none.</summary>
    public CacheToken? GetError() => TryGetError(out var error) ? error : null;

    /// <summary>TryGetCacheToken under the name the wallet-code handler reads it by.</summary>
    public bool IsCached(out CacheToken token) => TryGetCacheToken(out token);

    /// <summary>TryGetError under the name the claim handler reads it by.</summary>
    public bool TryGetErrorMessage(out CacheToken error) => TryGetError(out error);
}
