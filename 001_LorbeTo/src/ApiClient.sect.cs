using System.Threading;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>
    /// The currencies the app shows amounts in (ApplicationRequest on the application, answered by
    /// ApplicationDecoratorsApiHandler).
    /// </summary>
    public static PooledReadOnlyList<IDecorable<CurrencyBase>> fqe(IDordelixApplication application, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ApplicationRequest, PooledReadOnlyList<IDecorable<CurrencyBase>>>(ApplicationRequest.Instance, metadata, cancellationToken);
}
