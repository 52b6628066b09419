/*
 * Provides a single shared section-open request whose open condition first reads a
 * SectionAvailable flag from the application's metadata. Only when the flag is unset does it ask
 * ApiClient. A true answer is written back to the metadata so later checks skip the call, while a
 * false or null answer is never stored and will be asked again next time.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

#nullable disable
internal sealed class SectionOpenRequest : ISectionApiRequest<SectionOpenRequest, Unit>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, IHasOpenConditionSectionApiRequest
{
    public static readonly SectionOpenRequest Instance;

    /// <summary>
    /// The instance under the name its callers (deep links, push notifications) open it by.
    /// </summary>
    public static SectionOpenRequest TokenMigration => Instance;

    private SectionOpenRequest()
    {
    }

    static SectionOpenRequest()
    {
        Instance = new SectionOpenRequest();
    }

    public async ValueTask<bool> CanOpenAsync(
      IDordelixApplication application,
      IReadOnlyMetadataContext metadata,
      CancellationToken cancellationToken)
    {
        if (DordelixExtensions.Get<bool>(application.Metadata, AppMetadataKeys.SectionAvailable, false))
            return true;
        // A null answer from ApiClient counts as false through GetValueOrDefault.
        var canOpen = (await ApiClient.CheckSectionAvailableAsync(application, metadata, cancellationToken).ConfigureAwait(false)).GetValueOrDefault();
        if (canOpen)
            DordelixExtensions.Set<bool>(application.Metadata, AppMetadataKeys.SectionAvailable, true, null);
        return canOpen;
    }
}
