using System.Reactive.Linq;
using VelvoTix.App.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Helpers the app's handlers share on the application and its observables.
/// </summary>
internal static partial class ApplicationHelper
{
    /// <summary>
    /// The values of source, then those of the observables gathered so far; source alone when
    /// nothing was gathered yet.
    /// </summary>
    public static IObservable<T> Concat<T>(IObservable<T> source, IObservable<T>? collection) =>
        collection == null ? source : source.Concat(collection);

    /// <summary>
    /// The chain info of the remote configuration that the application keeps; while none is
    /// loaded yet it waits for it (the API service's refresh stores it), until cancelled.
    /// </summary>
    public static async ValueTask<ChainInfo> GetChainInfoAsync(IDordelixApplication application, CancellationToken cancellationToken)
    {
        var metadata = ((IMetadataOwner<ICompositeMetadataContext>)application).Metadata;
        while (true)
        {
            var chainInfo = metadata.Get(AppMetadataKeys.ChainInfo);
            if (chainInfo != null)
                return chainInfo;
            await Task.Delay(ChainInfoPollDelay, cancellationToken).ConfigureAwait(false);
        }
    }

    private static readonly TimeSpan ChainInfoPollDelay = TimeSpan.FromMilliseconds(100);
}
