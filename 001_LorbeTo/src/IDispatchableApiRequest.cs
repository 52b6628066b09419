/*
 * Gives requests dispatched to an IDordelixApplication a default way to collect an
 * IObservable<bool> from the registered provider components. A static interface member asks each
 * provider and merges the observables that come back.
 */
#nullable disable
internal interface IDispatchableApiRequest<TRequest> : VelvoTix.Api.Interfaces.IApiRequestBase<VelvoTix.App.Interfaces.IDordelixApplication, TRequest, System.IObservable<bool>>, VelvoTix.Api.Interfaces.IApiRequestBase, 
    IApiAddress
    where TRequest : IDispatchableApiRequest<TRequest>
{
    static System.IObservable<bool> VelvoTix.Api.Interfaces.IApiRequestBase<VelvoTix.App.Interfaces.IDordelixApplication, TRequest, 
    System.IObservable<bool>>.TryInvoke(
      VelvoTix.Collections.ItemOrArray<VelvoTix.Api.Interfaces.IApiProviderComponent<VelvoTix.App.Interfaces.IDordelixApplication>> 
      components,
      TRequest request,
      VelvoTix.App.Interfaces.IDordelixApplication owner,
      VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext metadata,
      System.Threading.CancellationToken cancellationToken)
    {
      // With no providers the result is null. With exactly one, its observable is returned
      // unchanged, and the duplicate filter at the end is not applied.
      if (components.Count == 0)
        return null;
      if (components.Count == 1)
        return components.Item.TryInvoke<TRequest, System.IObservable<bool>>(request, owner, metadata, cancellationToken);
      System.IObservable<bool> collection = null;
      VelvoTix.Collections.ArraySegmentEnumerator<VelvoTix.Api.Interfaces.IApiProviderComponent<VelvoTix.App.Interfaces.IDordelixApplication>> 
      enumerator = components.GetEnumerator();
      while (enumerator.MoveNext())
      {
        System.IObservable<bool> source = enumerator.Current.TryInvoke<TRequest, System.IObservable<bool>>(request, owner, metadata, cancellationToken);
        // Providers that return null are skipped. Each non-null observable is joined to the ones
        // before it through ApplicationHelper.Concat.
        if (source != null)
          collection = ApplicationHelper.Concat(source, collection);
      }
      // When every provider returned null, the result is null. Otherwise equal consecutive values
      // are dropped: true, true, false is emitted as true, false.
      return collection == null ? null : System.Reactive.Linq.Observable.DistinctUntilChanged<bool>(collection);
    }
}
