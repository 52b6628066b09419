using VelvoTix.Api;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.App;

/// <summary>
/// The application object; everything it does is done by its components.
/// </summary>
public sealed class DordelixApplication : ApiProviderBase<IDordelixApplication>, IDordelixApplication
{
    private ICompositeMetadataContext? _metadata;

    public DordelixApplication()
    {
        Components.TryAdd(new ApplicationLifecycleTracker());
        Components.TryAdd(new DisposeTokenProvider());
    }

    public ICompositeMetadataContext Metadata
    {
        get
        {
            if (_metadata == null)
                Interlocked.CompareExchange(ref _metadata, CompositeMetadataContext.Create(), null);
            return _metadata;
        }
    }
}
