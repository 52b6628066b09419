using System.Collections.Concurrent;
using VelvoTix.Components;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A component that answers requests through the typed handlers it declares
/// (IApiHandlerComponent of T, TRequest, TResponse); it is asked only the requests it has a
/// handler for.
/// </summary>
public interface IApiHandlerComponent<T> : IApiProviderComponent<T> where T : class, IApiProvider<T>
{
    TResponse IApiProviderComponent<T>.TryInvoke<TRequest, TResponse>(TRequest request, T apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        this is IApiHandlerComponent<T, TRequest, TResponse> handler ? handler.TryInvoke(request, apiProvider, metadata, cancellationToken) : default!;

    bool ISupportRequestComponent<T>.IsRequestSupported(T owner, ComponentDescriptor descriptor) => ApiHandlerTypes.IsSupported(GetType(), typeof(T), descriptor.RequestType);
}

internal static class ApiHandlerTypes
{
    private static readonly ConcurrentDictionary<(Type, Type, Type), bool> Cache = new();

    public static bool IsSupported(Type componentType, Type ownerType, Type requestType) =>
        Cache.GetOrAdd((componentType, ownerType, requestType), static key =>
        {
            foreach (var type in key.Item1.GetInterfaces())
            {
                if (!type.IsGenericType)
                    continue;
                var definition = type.GetGenericTypeDefinition();
                if (definition != typeof(IApiHandlerComponent<,,>) && definition != typeof(ISupportApiHandlerComponent<,>))
                    continue;
                var args = type.GetGenericArguments();
                if (args[0] == key.Item2 && args[1] == key.Item3)
                    return true;
            }

            return false;
        });
}
