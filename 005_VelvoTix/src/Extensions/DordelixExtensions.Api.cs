using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

/// <summary>
/// Running requests through an owner's components.
/// </summary>
public static partial class DordelixExtensions
{
    /// <summary>
    /// Runs the request through the components of provider that take part in it, in their order,
    /// and gives the answer the request's kind decides (by default the first non-default one). A
    /// null provider or no such component gives default.
    /// </summary>
    public static TResponse TryInvoke<T, TRequest, TResponse>(this T? provider, TRequest request, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default)
        where T : class, IApiProvider<T>
        where TRequest : IApiRequestBase<T, TRequest, TResponse>
    {
        if (provider == null)
            return default!;
        var components = provider.Components.GetApiComponents<T, TRequest>(provider);
        if (components.Count == 0)
            return default!;
        return TRequest.TryInvoke(components, request, provider, metadata, cancellationToken);
    }

    /// <summary>
    /// Runs a notification through the components of provider.
    /// </summary>
    public static VelvoTix.Common.Unit TryInvoke<T, TRequest>(this T? provider, TRequest request, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default)
        where T : class, IApiProvider<T>
        where TRequest : IApiRequestBase<T, TRequest, VelvoTix.Common.Unit> =>
        provider.TryInvoke<T, TRequest, VelvoTix.Common.Unit>(request, metadata, cancellationToken);

    /// <summary>
    /// As TryInvoke, but a provider with no component that takes part in the request throws.
    /// </summary>
    public static TResponse Invoke<T, TRequest, TResponse>(this T provider, TRequest request, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default)
        where T : class, IApiProvider<T>
        where TRequest : IApiRequestBase<T, TRequest, TResponse>
    {
        Should.NotBeNull(provider, nameof(provider));
        var components = provider.Components.GetApiComponents<T, TRequest>(provider);
        if (components.Count == 0)
            provider.ThrowApiRequestNotSupported<T, TRequest>(request, metadata);
        return TRequest.TryInvoke(components, request, provider, metadata, cancellationToken);
    }

    public static ValueTask<TResponse> InvokeAsync<T, TRequest, TResponse>(this T provider, TRequest request, IReadOnlyMetadataContext? metadata = null,
        CancellationToken cancellationToken = default)
        where T : class, IApiProvider<T>
        where TRequest : IApiRequestBase<T, TRequest, ValueTask<TResponse>> =>
        provider.Invoke<T, TRequest, ValueTask<TResponse>>(request, metadata, cancellationToken);

    /// <summary>
    /// Runs an asynchronous request; an unanswered one gives defaultValue.
    /// </summary>
    public static async ValueTask<TResponse> TryInvokeAsync<T, TRequest, TResponse>(this T? provider, TRequest request, TResponse defaultValue,
        IReadOnlyMetadataContext? metadata = null, CancellationToken cancellationToken = default)
        where T : class, IApiProvider<T>
        where TRequest : IApiRequestBase<T, TRequest, ValueTask<TResponse?>>
        where TResponse : struct =>
        await provider.TryInvoke<T, TRequest, ValueTask<TResponse?>>(request, metadata, cancellationToken).ConfigureAwait(false) ?? defaultValue;

    /// <summary>
    /// Whether the component takes part in requests of type TRequest of owner.
    /// </summary>
    public static bool IsRequestSupported<T, TRequest>(this IApiProviderComponent<T> component, T? owner) where T : class, IApiProvider<T> =>
        owner != null && component.IsRequestSupported(owner, new VelvoTix.Components.ComponentDescriptor(typeof(TRequest)));

    public static void ThrowApiRequestNotSupported<T, TRequest>(this T provider, TRequest request, IReadOnlyMetadataContext? metadata = null)
        where T : class, IApiProvider<T> =>
        ExceptionManager.ThrowRequestNotSupported(provider, typeof(TRequest));
}
