using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api;

/// <summary>
/// The loops behind the default ways of answering a request through an owner's components.
/// </summary>
internal static class ApiInvoker
{
    public static async ValueTask<bool?> BoolAsync<T, TRequest>(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner, bool? validResponse,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IApiRequestBase<T, TRequest, ValueTask<bool?>>
    {
        bool? result = null;
        foreach (var component in components)
        {
            var value = await component.TryInvoke<TRequest, ValueTask<bool?>>(request, owner, metadata, cancellationToken).ConfigureAwait(false);
            if (value == null)
                continue;
            if (value == validResponse)
                return value;
            result = value;
        }

        return result;
    }
}
