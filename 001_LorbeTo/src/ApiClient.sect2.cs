using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>Whether the application has the primary secret available (BoolQuery3 on the application); no value when no component answers.</summary>
    public static ValueTask<Optional<bool>> IsAvailableAsync(IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryGetOptionalBool(metadata, cancellationToken);

    /// <summary>The handle of the primary secret that the application gives (ApplicationHandleRequest); no value when none gives it.</summary>
    public static ValueTask<Optional<Disposable<ApiHandle>>> AcquireHandleAsync(IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ApplicationHandleRequest, ValueTask<Optional<Disposable<ApiHandle>>>>(ApplicationHandleRequest.Instance, metadata, cancellationToken);

    /// <summary>Whether the security service holds the secrets of the features (FlagRequest); false when no component answers.</summary>
    public static async ValueTask<bool> HasFeatureAsync(ApiCallContext context, EnumFlags<ApiFeature2> features, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        await context.TryInvoke<ApiCallContext, FlagRequest, ValueTask<bool?>>(new FlagRequest(features), metadata, cancellationToken).ConfigureAwait(false) ?? false;

    /// <summary>HasFeatureAsync under the name the section-key handler calls.</summary>
    public static ValueTask<bool> IsFeatureEnabledAsync(ApiCallContext context, EnumFlags<ApiFeature2> features, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        HasFeatureAsync(context, features, metadata, cancellationToken);

    /// <summary>The handle of the secret of the features (ApiRequest4 on the security service); empty when no component holds it. The caller owns it.</summary>
    public static ValueTask<Disposable<ApiHandle>> GetSectionHandleAsync(ApiCallContext context, EnumFlags<ApiFeature2> features, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiCallContext, ApiRequest4, ValueTask<Disposable<ApiHandle>>>(new ApiRequest4(features), metadata, cancellationToken);
}
