/*
 * Declares two contracts: a browser view model and a browser session. The view model exposes its
 * navigation state as read-only properties, while Url, Address, RpcUrl and CustomUrlHandler can be
 * set. The session hands out scopes, navigators, loaders, resources and request records.
 */
using Resource = ApiHandle; // the app names ApiHandle Resource here
using System.ComponentModel;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal interface IBrowserViewModel : IBrowserBase, INotifyPropertyChanged, IIconModel
{
    Func<string, bool> CustomUrlHandler { get; set; }

    Address Address { get; set; }

    bool IsLoading { get; }

    string Title { get; }

    string RpcUrl { get; set; }

    string Url { get; set; }

    bool CanGoBack { get; }

    bool CanGoForward { get; }

    void Reload();

    void Stop();

    void GoBack();

    void GoForward();

    void ClearHistory();
}

internal interface IBrowserSession : IMetadataOwner<IMetadataContext>, IHasId<string>, ISessionBase, IDisposable
{
    Scope CreateSessionHandle();

    ContextKey2 CreateNavigator();

    LoaderHandle CreateLoader();

    Resource GetResource(int index);

    Resource GetRootScope();

    Resource TakeResource(Disposable<Resource> resource);

    /// <summary>
    /// The URL is passed as a span of chars, so a caller can pass a slice of a larger string
    /// without allocating a new one.
    /// </summary>
    Record CreateRequest(ItemModel item, ReadOnlySpan<char> url, Disposable<Resource> resource, IReadOnlyMetadataContext metadata);
}
