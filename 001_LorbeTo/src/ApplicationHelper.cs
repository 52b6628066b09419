using System.Reactive.Linq;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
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
    /// The chain info of the remote configuration that the application keeps. While none is kept,
    /// the API service loads it first (ApiNotifyRequest, which its ApiHandlerDecorator2 answers,
    /// sharing a load already running); null when none could be had, which NetworkInfoHandler
    /// reads as no filtering.
    /// </summary>
    public static async ValueTask<ChainInfo?> GetChainInfoAsync(IDordelixApplication application, CancellationToken cancellationToken)
    {
        var metadata = application.Metadata;
        var chainInfo = metadata.Get(AppMetadataKeys.ChainInfo);
        if (chainInfo != null)
            return chainInfo;

        // A service without a component for the request answers no task.
        var load = IDordelixService<ApiOwner>.Instance.TryInvoke(ApiNotifyRequest.Instance, null, cancellationToken);
        if (load != null)
            await load.WaitAsync(cancellationToken).ConfigureAwait(false);
        return metadata.Get(AppMetadataKeys.ChainInfo);
    }
}
