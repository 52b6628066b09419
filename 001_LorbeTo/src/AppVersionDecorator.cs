/*
 * Caches the version string from the decorated components after the first call. A null result is
 * stored as an empty string, so later calls return the cached value without invoking the
 * components again.
 */
using System.Threading;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Api;
using VelvoTix.App.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class AppVersionDecorator : IApiHandlerDecorator<IDordelixApplication, AppVersionRequest, string>
{
    /// <summary>
    /// Null until the first TryInvoke, and never null after it.
    /// </summary>
    private string? _version;

    public ApiProviderDecoratedComponents<IDordelixApplication, AppVersionRequest, string> Components { get; set; }

    public IDordelixApplication Owner { get; set; }

    public string TryInvoke(AppVersionRequest request, IDordelixApplication source, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _version ??= Components.TryInvoke(request, source, metadata, cancellationToken) ?? "";
}
