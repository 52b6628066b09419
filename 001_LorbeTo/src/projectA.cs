using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed class PoolsApiProvider : IApiHandlerComponent<ApiOwner>
{
    public PoolsApiProvider()
    {
    }

    public async ValueTask<IReadOnlyDictionary<Address, IReadOnlyList<AssetBalance>>> GetPagesByKeyAsync(ApiOwner owner, CoinAddressesRequest request, ApiResponse3<ApiResult4<PoolOptions>> response, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var balances = new Dictionary<Address, List<AssetBalance>>();
        foreach (var address in request.GetAddresses())
        {
            // The same response is read on every pass of the outer loop, so each address is
            // matched against the full set of pools and accounts.
            var options = response.GetData(null).Result;
            foreach (var pool in options.Pools)
            {
                foreach (var account in pool.Accounts)
                {
                    // Only accounts whose address equals the requested address are kept, so an
                    // address with no matching account gets no entry in the result rather than an
                    // empty list.
                    if (account.Address != address.Value)
                        continue;

                    // The pool wallet is resolved separately for each matching account, one after
                    // another, so a shared wallet is looked up again for every address that has an
                    // account in that pool.
                    var resolved = await ApiRequestChecks.ResolveAddressAsync(IDordelixService<ApiContext>.Instance, request.Network, pool.Wallet.Id, metadata, cancellationToken).ConfigureAwait(false);
                    // Balance and last share are both scaled with the precision of the requested
                    // coin, not the pool's coin.
                    balances.GetOrAdd(address).Add(new AssetBalance(ValueConverter.ToEnum<int>(pool.Owner), resolved, pool.Stats.Hashrate, pool.Stats.Hashrate1h, AssetType2.GetByName(pool.Coin, true),
                        ValueConverter.ToAmount(account.Balance, ((ApiItemKey)request.GetCoin()).GetPrecision(), true, true, true), BigDecimal.Zero, null, pool.InactiveThreshold,
                        ValueConverter.ToAmount(account.LastShare, ((ApiItemKey)request.GetCoin()).GetPrecision(), true, true, true)));
                }
            }
        }

        // The lists are copied into a new dictionary because a Dictionary whose values are
        // List<AssetBalance> cannot be returned where values must be IReadOnlyList<AssetBalance>.
        var result = new Dictionary<Address, IReadOnlyList<AssetBalance>>();
        foreach (var pair in balances)
            result.Add(pair.Key, pair.Value);
        return result;
    }

    public Descriptor GetDescriptor(CoinAddressesRequest request, out string url, out JsonTypeInfo<JsonContainer<Descriptor>> requestTypeInfo, out JsonTypeInfo<ApiResponse3<ApiResult4<PoolOptions>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        url = "b93268d4-0f7c-4682-b022-7b02d9872a91";
        requestTypeInfo = JsonContexts.GetDefault().DescriptorContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().PoolsResponse;
        // One descriptor carries every requested address value, so a single call covers the whole
        // request.
        return new Descriptor(request.GetAddresses().ToArray(x => x.Value));
    }

    public ApiStatus GetStatus(CoinAddressesRequest request, ref string key)
    {
        // The status is the same whatever the request, and the key is left unchanged.
        return ApiStatus.Default;
    }

    public sealed class PoolOptions
    {
        /// <summary>
        /// The constructor parameter name has to match the JSON property so the serializer can bind
        /// the pools array through it.
        /// </summary>
        [JsonConstructor]
        public PoolOptions(PoolInfo[] pools)
        {
            Pools = pools;
        }

        public PoolInfo[] Pools { get; }
    }
}

internal sealed class PageStore : Table, ApiDispatchResult, IStoreComponent, IHasId<string>, IDisposable
{
    private SqlStatements _countByKey = null!;
    private SqlStatements _insert = null!;
    private SqlStatements _selectByKey = null!;
    private SqlStatements _selectByGroup = null!;
    private SqlStatements _deleteByKey = null!;

    public PageStore(DatabaseOptions options, string id, bool canUseCache = false) : base(options, id, canUseCache)
    {
    }

    public async ValueTask<bool> RemoveAsync(string key, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(key, nameof(key));
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using (Connection.Lock())
        {
            _countByKey.Reset();
            _countByKey.AddParameter(key, "@k");
            return _countByKey.ExecuteScalar() != 0;
        }
    }

    public async ValueTask<ApiInvocation> GetPageAsync(string key, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(key, nameof(key));
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using (Connection.Lock())
        {
            _selectByKey.Reset();
            _selectByKey.AddParameter(key, "@k");
            using (var row = _selectByKey.ExecuteReader())
            {
                // Only the first row is read, since k is the primary key. When nothing matches,
                // the default (empty) entry is returned.
                if (row.Read())
                    return GetEntry(row);
                return default;
            }
        }
    }

    public async ValueTask<PooledReadOnlyList<ApiInvocation>> GetPagesByGroupAsync(byte group, CancellationToken cancellationToken = default)
    {
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        // Entries are gathered in a pooled list and handed to the caller, who then owns both the
        // entries and the list.
        var items = default(PooledItemOrList<ApiInvocation>);
        try
        {
            using (Connection.Lock())
            {
                _selectByGroup.Reset();
                _selectByGroup.AddParameter((int)group, "@f1");
                using (var row = _selectByGroup.ExecuteReader())
                {
                    while (row.Read())
                        items.Add(GetEntry(row));
                    return (PooledReadOnlyList<ApiInvocation>)items;
                }
            }
        }
        catch
        {
            // When reading fails, every entry read so far is disposed along with the pooled list,
            // and then the exception is rethrown.
            foreach (var item in items)
                item.Dispose();
            items.Dispose();
            throw;
        }
    }

    public async Task SetAsync(ApiInvocation entry, CancellationToken cancellationToken = default)
    {
        // An empty entry is rejected before the table is touched.
        Should.BeValid(!entry.IsEmpty, nameof(entry));
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        Insert(entry);
    }

    public async ValueTask<bool> ContainsAsync(string key, CancellationToken cancellationToken = default)
    {
        Should.NotBeNull(key, nameof(key));
        await EnsureInitializedAsync(cancellationToken, true).ConfigureAwait(false);
        using (Connection.Lock())
        {
            _deleteByKey.Reset();
            _deleteByKey.AddParameter(key, "@k");
            return _deleteByKey.ExecuteNonQuery() != 0;
        }
    }

    protected override int PrepareStatements(SchemaBuilder builder, int? version)
    {
        // The column order here (k, v, f, f1, d) is the order both SELECT statements return, and
        // GetEntry reads the values back by those positions.
        builder.CreateTable(Id, true)
            .TextColumn("k").NotNull().PrimaryKey().Next()
            .IntegerColumn("v").NotNull().Next()
            .IntegerColumn("f").NotNull().Next()
            .IntegerColumn("f1").NotNull().Next()
            .BlobColumn("d").NotNull()
            .EndTable()
            .Execute(Connection);
        // Each statement is prepared once and reused. Every caller resets it and binds parameters
        // while holding the connection lock.
        _countByKey = builder.Query(true).Select().Count().From(Id).Where().Equal("k", "@k").Prepare(Connection);
        _insert = builder.InsertInto(Id, true)
            .Column("k")
            .Column("v")
            .Column("f")
            .Column("f1")
            .LastColumn("d")
            .Values()
            .Column("@k")
            .Column("@v")
            .Column("@f")
            .Column("@f1")
            .LastColumn("@d")
            .EndValues()
            .Prepare(Connection);
        _selectByKey = builder.Query(true).Select().Column("k").Column("v").Column("f").Column("f1").LastColumn("d").From(Id).Where().Equal("k", "@k").Prepare(Connection);
        // Rows are filtered by the group stored in column f1, and the group is bound as an
        // integer.
        _selectByGroup = builder.Query(true).Select().Column("k").Column("v").Column("f").Column("f1").LastColumn("d").From(Id).Where().EqualNumber("f1", "@f1").Prepare(Connection);
        _deleteByKey = builder.DeleteFrom(Id, true).Where().Equal("k", "@k").Prepare(Connection);
        // Zero is returned whatever version is passed in.
        return 0;
    }

    protected override void DisposeStatements()
    {
        // Every statement prepared in PrepareStatements is disposed here before the base class
        // cleans up.
        _insert.Dispose();
        _deleteByKey.Dispose();
        _selectByKey.Dispose();
        _selectByGroup.Dispose();
        _countByKey.Dispose();
        base.DisposeStatements();
    }

    private static ApiInvocation GetEntry(SqlStatements.DbRow row)
    {
        var key = row.GetString(0);
        // Values are stored as integers and narrowed back to byte, so anything written outside the
        // byte range loses its high bits.
        var value = (byte)row.GetInt32(1);
        var kind = (byte)row.GetInt32(2);
        var group = (byte)row.GetInt32(3);
        return new ApiInvocation(key, value, kind, group, row.GetBlob(4));
    }

    private void Insert(ApiInvocation entry)
    {
        using (Connection.Lock())
        {
            _insert.Reset();
            _insert.AddParameter(entry.Key, "@k");
            // Byte-sized fields are widened to int because they are bound as integer parameters.
            _insert.AddParameter((int)entry.Value, "@v");
            _insert.AddParameter((int)entry.Kind, "@f");
            _insert.AddParameter((int)entry.Group, "@f1");
            // The data is rented only for the time it takes to bind and execute. The finally block
            // releases it even when the insert throws.
            SecretBuffer buffer = entry.Data.Rent();
            try
            {
                _insert.AddParameter(buffer.Memory, "@d");
                _insert.ExecuteNonQuery();
            }
            finally
            {
                buffer.Release();
            }
        }
    }
}

internal sealed class BottomSheetApiRequest2 : ISectionApiRequest<Unit>, IBottomSheetRequest
{
    private readonly LocalizedString _title;
    private readonly IconItem _items;
    private readonly Coin _onAccept;
    private readonly Coin _onCancel;
    private readonly BigDecimal _minimum;
    private readonly BigDecimal _maximum;
    private readonly Address _key;

    public BottomSheetApiRequest2(LocalizedString title, IconItem items, Coin onAccept, Coin onCancel, BigDecimal minimum, BigDecimal maximum, Address key)
    {
        _title = title;
        _items = items;
        _onAccept = onAccept;
        _onCancel = onCancel;
        _minimum = minimum;
        _maximum = maximum;
        _key = key;
    }

    public LocalizedString GetTitle()
    {
        return _title;
    }

    public IconItem GetItems()
    {
        return _items;
    }

    public Coin GetOnAccept()
    {
        return _onAccept;
    }

    public Coin GetOnCancel()
    {
        return _onCancel;
    }

    public BigDecimal GetMinimum()
    {
        return _minimum;
    }

    public BigDecimal GetMaximum()
    {
        return _maximum;
    }

    public Address GetKey()
    {
        return _key;
    }

    /// <summary>
    /// This request is always shown as a bottom sheet.
    /// </summary>
    public bool IsBottomSheet => true;
}

internal sealed partial class EmptySection2 : ISection, IWrapper<object>, IDisposable
{
    /// <summary>
    /// The single shared instance is created in the static constructor, and the private constructor
    /// prevents any other instance.
    /// </summary>
    public static readonly EmptySection2 Empty;

    private EmptySection2()
    {
    }

    static EmptySection2()
    {
        Empty = new EmptySection2();
    }
}

internal sealed class LifecycleApiDecorator : IApiHandlerDecorator<ApiOwner, ApiRequest5, ValueTask<ApiResponse>>, ISingleAttachableDecorator<ApiOwner, IApiProviderComponent<ApiOwner>, ApiRequest5>
{
    public LifecycleApiDecorator()
    {
    }

    public ApiProviderDecoratedComponents<ApiOwner, ApiRequest5, ValueTask<ApiResponse>> Components { get; set; }

    /// <summary>
    /// This high priority places the decorator ahead of other handlers, so the wait below happens
    /// before they run.
    /// </summary>
    public int Priority => 10000;

    public ApiOwner Owner { get; set; } = null!;

    public ValueTask<ApiResponse> TryInvoke(ApiRequest5 model, ApiOwner provider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return waitAndInvoke();
        // A local async function keeps the waiting logic inside TryInvoke while still returning a
        // ValueTask.
        async ValueTask<ApiResponse> waitAndInvoke()
        {
            // Each request waits until the application is both initialized and activated before it
            // is forwarded. Cancelling the token ends the wait.
            await IDordelixService<IDordelixApplication>.Instance.WaitStateAsync((ApplicationLifecycleState.Initialized | ApplicationLifecycleState.Activated), metadata, cancellationToken).ConfigureAwait(false);
            return await Components.TryInvoke(model, provider, metadata, cancellationToken).ConfigureAwait(false);
        }
    }
}
