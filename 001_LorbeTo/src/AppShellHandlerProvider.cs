using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The app's shell handlers (GetShellHandlersRequest): the framework's standard set for every shell,
/// and for a workflow its step handler, as ShellHandlerProviderBase builds them. No file names a
/// section that one request kind adds, so none is added per request.
/// </summary>
internal sealed class AppShellHandlerProvider : ShellHandlerProviderBase
{
    protected override void AddRequestSections<TRequest>(TRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, ref PooledListSlim<ISection> sections)
    {
    }
}
