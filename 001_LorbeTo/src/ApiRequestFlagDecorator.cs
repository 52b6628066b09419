/*
 * Guards feature requests with a flag rule before passing them on to the next handlers. Both
 * request kinds use the same test: the duration flags lack Secure, they carry Long, and
 * IsGatFeesDisabled is false, meaning the application's GasFeesRequestMode metadata is not Long.
 * When the test holds, a FeatureRequest is rebuilt without LongCached, Cached and Long and then
 * forwarded. A FeatureStatusRequest that meets the test is answered false at once and never
 * reaches its downstream chain. Any request that fails the test goes through unchanged.
 */
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class ApiRequestFlagDecorator : IApiHandlerDecorator<ApiCallContext, FeatureStatusRequest, ValueTask<bool?>>,
    ISingleAttachableDecorator<ApiCallContext, IApiProviderComponent<ApiCallContext>, FeatureStatusRequest>, IDecoratorComponentBase, IHasComponentCollectionHandlerComponent,
    IAttachableComponentBase, IHasPriority, ISingleAttachableComponent<ApiCallContext>, IAttachableComponent<ApiCallContext>, IComponent<ApiCallContext>, IComponent,
    IApiHandlerComponent<ApiCallContext, FeatureStatusRequest, ValueTask<bool?>>, IApiHandlerComponent<ApiCallContext>, IApiProviderComponent<ApiCallContext>, IApiProviderComponent,
    ISupportRequestComponent<ApiCallContext>, ISupportApiHandlerComponent<ApiCallContext, FeatureStatusRequest>, IApiHandlerDecorator<ApiCallContext, FeatureRequest, ValueTask<bool?>>,
    ISingleAttachableDecorator<ApiCallContext, IApiProviderComponent<ApiCallContext>, FeatureRequest>, IApiHandlerComponent<ApiCallContext, FeatureRequest, ValueTask<bool?>>,
    ISupportApiHandlerComponent<ApiCallContext, FeatureRequest>
{
    /// <summary>
    /// Downstream chain for FeatureRequest. Each request kind has its own chain, and both are
    /// reachable only through the explicit Components implementations below.
    /// </summary>
    private ApiProviderDecoratedComponents<ApiCallContext, FeatureRequest, ValueTask<bool?>> requestComponents;
    private ApiProviderDecoratedComponents<ApiCallContext, FeatureStatusRequest, ValueTask<bool?>> commandComponents;
    /// <summary>
    /// Stays null until the Owner setter runs. TryInvoke never reads it, because its owner
    /// parameter shadows this field.
    /// </summary>
    private ApiCallContext owner = null!;

    public ApiCallContext Owner
    {
        get => owner;
        set => owner = value;
    }

    ApiProviderDecoratedComponents<ApiCallContext, FeatureRequest, ValueTask<bool?>> IApiHandlerDecorator<ApiCallContext, FeatureRequest, ValueTask<bool?>>.Components
    {
        get => requestComponents;
        set => requestComponents = value;
    }

    ApiProviderDecoratedComponents<ApiCallContext, FeatureStatusRequest, ValueTask<bool?>> IApiHandlerDecorator<ApiCallContext, FeatureStatusRequest, ValueTask<bool?>>.Components
    {
        get => commandComponents;
        set => commandComponents = value;
    }

    public ValueTask<bool?> TryInvoke(FeatureRequest request, ApiCallContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Example: flags with Long and a mode other than Long give a new request without Long,
        // Cached and LongCached. If Secure is also set, or the mode is Long, the request is
        // forwarded as it is.
        if (!request.Duration.HasFlag(ApiStatus2.Secure) && !IsGatFeesDisabled() && request.Duration.HasFlag(ApiStatus2.Long))
            request = new FeatureRequest(request.Duration.RemoveFlags(ApiStatus2.LongCached).RemoveFlags(ApiStatus2.Cached).RemoveFlags(ApiStatus2.Long));
        return requestComponents.TryInvoke(request, owner, metadata, cancellationToken);
    }

    public ValueTask<bool?> TryInvoke(FeatureStatusRequest request, ApiCallContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Same test as the FeatureRequest overload, but here the answer is false and the
        // downstream chain is skipped.
        if (!request.Duration.HasFlag(ApiStatus2.Secure) && !IsGatFeesDisabled() && request.Duration.HasFlag(ApiStatus2.Long))
            return new ValueTask<bool?>(false);
        return commandComponents.TryInvoke(request, owner, metadata, cancellationToken);
    }

    /// <summary>
    /// Reads application metadata on every call, so a change of mode applies from the next request
    /// on. It is true only when the mode equals Long.
    /// </summary>
    private static bool IsGatFeesDisabled() =>
        IDordelixService<IDordelixApplication>.Instance.Metadata.Get(AppMetadataKeys.GasFeesRequestMode) == ApiStatus2.Long;
}
