/*
 * Wraps two chains of handler components, one for plain API requests and one for event requests,
 * and publishes a completion message through the shared application service after either chain
 * returns true. Each chain is kept in its own field, set through an explicit interface Components
 * property. Both TryInvoke methods pass their arguments on unchanged and return the chain's
 * result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class ApiProviderDecorator : IApiHandlerDecorator<ApiCallContext, ApiEventRequest, ValueTask<bool?>>, IApiHandlerDecorator<ApiCallContext, ApiRequest, ValueTask<bool?>>
{
    /// <summary>
    /// Assigned only through the matching explicit Components property, which TryInvoke then calls
    /// without any check.
    /// </summary>
    private ApiProviderDecoratedComponents<ApiCallContext, ApiRequest, ValueTask<bool?>> _requestComponents;
    private ApiProviderDecoratedComponents<ApiCallContext, ApiEventRequest, ValueTask<bool?>> _eventComponents;

    public ApiCallContext Owner { get; set; } = null!;

    ApiProviderDecoratedComponents<ApiCallContext, ApiRequest, ValueTask<bool?>> IApiHandlerDecorator<ApiCallContext, ApiRequest, ValueTask<bool?>>.Components
    {
        get => _requestComponents;
        set => _requestComponents = value;
    }

    ApiProviderDecoratedComponents<ApiCallContext, ApiEventRequest, ValueTask<bool?>> IApiHandlerDecorator<ApiCallContext, ApiEventRequest, ValueTask<bool?>>.Components
    {
        get => _eventComponents;
        set => _eventComponents = value;
    }

    public async ValueTask<bool?> TryInvoke(ApiRequest request, ApiCallContext provider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var result = await _requestComponents.TryInvoke(request, provider, metadata, cancellationToken).ConfigureAwait(false);
        // Only a true result publishes; false and null are returned without a message.
        if (result == true)
            IDordelixService<IDordelixApplication>.Instance.Publish(ApiCompletedMessage.Instance, metadata, CancellationToken.None);

        return result;
    }

    public async ValueTask<bool?> TryInvoke(ApiEventRequest request, ApiCallContext provider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var result = await _eventComponents.TryInvoke(request, provider, metadata, cancellationToken).ConfigureAwait(false);
        // Same rule as for plain requests: only true triggers the message.
        if (result == true)
            IDordelixService<IDordelixApplication>.Instance.Publish(ApiCompletedMessage.Instance, metadata, CancellationToken.None);

        return result;
    }
}
