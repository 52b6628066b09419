/*
 * Provides two handler components. PagedLoadComponent answers a request by getting an active token
 * for the owner. If a token comes back, it returns a paged query that starts at cursor "0" and
 * reads each next cursor from the query. Its nested types describe the JSON shapes of a pool list
 * request and response. DebouncedRefreshComponent is shared per wallet through GetOrAddComponent.
 * Watchers added to each address's metadata report changes to it, and it refreshes the collected
 * addresses in one batch 400 ms after the last change. Its timer is disposed when the wallet
 * signals disposing.
 */
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Api;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class PagedLoadComponent : IApiHandlerComponent<ApiOwner>
{
    /// <summary>
    /// Page size handed to every paged query this component creates; defaults to 20.
    /// </summary>
    private readonly int _pageSize;

    #region Constructors and destructors

    public PagedLoadComponent(int pageSize = 20)
    {
        _pageSize = pageSize;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Returns null when no active token is obtained. Otherwise the runner's ExecuteAsync, which
    /// holds the request, owner and token, becomes the page loader.
    /// </summary>
    public async ValueTask<ApiResult2<PoolItem, CollectionResponseOptions>?> TryInvoke(CoinApiRequest3 request, ApiOwner owner, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        var runner = new LoadCommandRunner
        {
            Request = request,
            Component = this,
            Owner = owner
        };
        // The token must be fetched before the query is built, because a null token ends the call
        // with null and no query.
        runner.Token = await ApiClient.GetTokenAsync(runner.Owner, ApiStatus.Active, null, metadata, cancellationToken).ConfigureAwait(false);
        if (runner.Token == null)
            return null;

        // Paging starts from cursor "0", and the cursor selector casts query.GetCursor() to
        // string, so the stored cursor must be a string.
        return new PagedQuery<string, PoolItem, CollectionResponseOptions>("0", runner.ExecuteAsync, static (query, _, _) => (string)query.GetCursor(), _pageSize, true, null, default);
    }

    #endregion

    #region Nested types

    private sealed partial class LoadCommandRunner
    {
        /// <summary>
        /// These fields are set only through the object initializer in TryInvoke; null! declares
        /// them assigned after construction.
        /// </summary>
        public CoinApiRequest3 Request = null!;
        public PagedLoadComponent Component = null!;
        public string? Token;
        public ApiOwner Owner = null!;
    }

    public sealed class SearchFilter
    {
        #region Constructors and destructors

        /// <summary>
        /// JsonConstructor makes System.Text.Json build the object through this constructor,
        /// matching parameter names to the read-only properties.
        /// </summary>
        [JsonConstructor]
        public SearchFilter(string[] statuses, string searchText)
        {
            Statuses = statuses;
            SearchText = searchText;
        }

        #endregion

        #region Properties

        public string[] Statuses { get; }

        public string SearchText { get; }

        #endregion
    }

    public sealed class PageQuery
    {
        #region Constructors and destructors

        /// <summary>
        /// Cursor and limit are required, while sorting and filter stay null when omitted from the
        /// JSON.
        /// </summary>
        [JsonConstructor]
        public PageQuery(string cursor, int limit, string? sorting = null, SearchFilter? filter = null)
        {
            Cursor = cursor;
            Limit = limit;
            Sorting = sorting;
            Filter = filter;
        }

        #endregion

        #region Properties

        public string Cursor { get; }

        public int Limit { get; }

        public string? Sorting { get; }

        public SearchFilter? Filter { get; }

        #endregion
    }

    public sealed class PoolListResponse
    {
        #region Constructors and destructors

        /// <summary>
        /// Cursor is nullable, unlike the cursor in PageQuery; the other arrays and the total are
        /// taken as given.
        /// </summary>
        [JsonConstructor]
        public PoolListResponse(string? cursor, PoolInfo[] pools, FilterInfo[] filters, SortOption[] sortings, int totalPools)
        {
            Cursor = cursor;
            Pools = pools;
            Filters = filters;
            Sortings = sortings;
            TotalPools = totalPools;
        }

        #endregion

        #region Properties

        public string? Cursor { get; }

        public PoolInfo[] Pools { get; }

        public FilterInfo[] Filters { get; }

        public SortOption[] Sortings { get; }

        public int TotalPools { get; }

        #endregion
    }

    public sealed class PoolInfo
    {
        #region Constructors and destructors

        /// <summary>
        /// Capacity and TotalStake are kept as strings, while RewardRate is a nullable decimal.
        /// </summary>
        [JsonConstructor]
        public PoolInfo(int id, string status, string capacity, string totalStake, AccountAddress nominator, string error, decimal? rewardRate, Asset asset)
        {
            Id = id;
            Status = status;
            Capacity = capacity;
            TotalStake = totalStake;
            Nominator = nominator;
            Error = error;
            RewardRate = rewardRate;
            Asset = asset;
        }

        #endregion

        #region Properties

        public int Id { get; }
        public string Status { get; }
        public string Capacity { get; }
        public string TotalStake { get; }
        public AccountAddress Nominator { get; }
        public string Error { get; }
        public decimal? RewardRate { get; }
        public Asset Asset { get; }

        #endregion
    }

    #endregion
}

internal sealed class DebouncedRefreshComponent : IApiHandlerComponent<Wallet, OnDisposingRequest<Wallet>, Unit>, ISupportApiHandlerComponent<Wallet, OnDisposingRequest<Wallet>>
{
    private readonly Wallet _wallet;
    /// <summary>
    /// Acts as a set of pending addresses: only keys matter, so an address changed several times
    /// before the timer fires is refreshed once.
    /// </summary>
    private readonly DictionarySlim<Address, object?> _addresses;
    private readonly Timer _timer;

    #region Constructors and destructors

    private DebouncedRefreshComponent(Wallet wallet)
    {
        _wallet = wallet;
        _addresses = new DictionarySlim<Address, object?>();
        // A due time and period of -1 leave the timer idle until AddPending arms it.
        _timer = new Timer(TimerCallback, this, -1, -1);
    }

    #endregion

    #region Methods

    /// <summary>
    /// All addresses of one wallet share the same component, so they share its pending set and
    /// timer; each call adds one more watcher to the address's metadata.
    /// </summary>
    public static void AttachTo(Wallet wallet, Address address)
    {
        var owner = wallet.GetOrAddComponent(wallet, static (w, _) => new DebouncedRefreshComponent(w));
        address.Metadata.AddComponent(new MetadataChangeWatcher(address, owner));
    }

    public static void Detach(Address address)
    {
        // Removes every watcher of this type from the address, but an address already queued is
        // still refreshed.
        address.Metadata.RemoveComponents<MetadataChangeWatcher>();
    }

    /// <summary>
    /// Unsafe.As casts without a type check; the state is the component passed to the Timer
    /// constructor.
    /// </summary>
    static void TimerCallback(object? state) => Unsafe.As<DebouncedRefreshComponent>(state!).RefreshPending();

    async void RefreshPending()
    {
        PooledReadOnlyList<Address> addresses;
        // The snapshot is taken and the set cleared under the same lock used by AddPending.
        // Changes arriving during the network call then go into the next batch instead of being
        // lost.
        lock (this)
        {
            if (_addresses.Count == 0)
                return;

            addresses = PooledReadOnlyList.ToPooledReadOnlyListKeys(_addresses);
            _addresses.Clear(false);
        }

        // The pooled list is released after the refresh finishes or throws.
        using (addresses)
        {
            try
            {
                // Being async void, this method must not let exceptions escape, so any refresh
                // failure is swallowed.
                await ApiClient.RefreshAddressesAsync(_wallet, addresses, null, default).ConfigureAwait(false);
            }
            catch
            {
                /* ignored */
            }
        }
    }

    void AddPending(Address address)
    {
        lock (this)
        {
            _addresses.GetOrAddValueRef(address);
            // Each change pushes the single firing back to 400 ms from now. For example, changes
            // at 0, 300 and 600 ms give one refresh at about 1000 ms.
            _timer.Change(400, -1);
        }
    }

    #endregion

    #region Implementation of interfaces

    public Unit TryInvoke(OnDisposingRequest<Wallet> request, Wallet component, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        // After disposal no callback runs, so addresses still pending are never refreshed.
        _timer.Dispose();
        return default;
    }

    #endregion

    /// <summary>
    /// Turns clear, remove and set requests on an address's metadata into a pending refresh of that
    /// address.
    /// </summary>
    private sealed class MetadataChangeWatcher : IApiHandlerComponent<ICompositeMetadataContext, RemoveMetadataRequest, Optional<object?>>, ISupportApiHandlerComponent<ICompositeMetadataContext, RemoveMetadataRequest>,
        IApiHandlerComponent<ICompositeMetadataContext, ClearMetadataRequest, Unit>, ISupportApiHandlerComponent<ICompositeMetadataContext, ClearMetadataRequest>,
        IApiHandlerComponent<ICompositeMetadataContext, SetMetadataRequest, Unit>, ISupportApiHandlerComponent<ICompositeMetadataContext, SetMetadataRequest>
    {
        private readonly Address _address;
        private readonly DebouncedRefreshComponent _owner;

        public MetadataChangeWatcher(Address address, DebouncedRefreshComponent owner)
        {
            _address = address;
            _owner = owner;
        }

        #region Methods

        public Unit TryInvoke(ClearMetadataRequest request, ICompositeMetadataContext component, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
        {
            // A clear always queues the address, whatever keys it held.
            _owner.AddPending(_address);
            return default;
        }

        public Optional<object?> TryInvoke(RemoveMetadataRequest request, ICompositeMetadataContext component, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
        {
            // Only keys of type MetadataKey count; other removals are ignored.
            if (request.Key is MetadataKey)
                _owner.AddPending(_address);
            return default;
        }

        public Unit TryInvoke(SetMetadataRequest request, ICompositeMetadataContext component, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
        {
            if (request.Key is MetadataKey)
                _owner.AddPending(_address);
            return default;
        }

        #endregion
    }
}
