/*
 * Describes two section requests. BottomSheetApiRequest5 bundles a wallet, a list of networks, an
 * address source, a retry-on-load-failure flag and an optional observable built per address, and
 * it always reports itself as a bottom sheet. EmptyApiRequest2 carries nothing and is shared as a
 * single instance.
 */
using System;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class BottomSheetApiRequest5 : ISectionApiRequest<BottomSheetApiRequest5, Address>, IBottomSheetRequest
{
    #region Fields

    private readonly Wallet _wallet;
    private readonly ItemOrIReadOnlyList<Network2> _items;
    private readonly IHasReadOnlyValue<Address> _address;
    private readonly bool _retryOnLoadFailed;
    /// <summary>
    /// Optional function that maps an address to an observable of bool, exposed as SelectorFunc. It
    /// is null when the shorter constructor is used.
    /// </summary>
    private readonly Func<Address, IObservable<bool>>? _disableReloadingWhen;

    #endregion

    #region Constructors

    public BottomSheetApiRequest5(Wallet wallet, ItemOrIReadOnlyList<Network2> items, IHasReadOnlyValue<Address> address, bool retryOnLoadFailed = true) : this(wallet, items, address, retryOnLoadFailed, null) { }

    public BottomSheetApiRequest5(Wallet wallet, ItemOrIReadOnlyList<Network2> items, IHasReadOnlyValue<Address> address, bool retryOnLoadFailed, Func<Address, IObservable<bool>>? disableReloadingWhen)
    {
        _wallet = wallet;
        _items = items;
        _address = address;
        _retryOnLoadFailed = retryOnLoadFailed;
        _disableReloadingWhen = disableReloadingWhen;
    }

    #endregion

    #region Properties

    public ItemOrIReadOnlyList<Network2> Items => _items;

    public Func<Address, IObservable<bool>>? SelectorFunc => _disableReloadingWhen;

    public bool IsBottomSheet => true;

    #endregion

    #region Methods

    public Wallet GetApi() => _wallet;

    public IHasReadOnlyValue<Address> GetSource() => _address;

    public bool GetFlag() => _retryOnLoadFailed;

    #endregion
}

internal sealed class EmptyApiRequest2 : ISectionApiRequest<EmptyApiRequest2, Unit>
{
    /// <summary>
    /// The constructor is private and the class has no state, so this one instance serves every
    /// use.
    /// </summary>
    public static readonly EmptyApiRequest2 Instance = new();

    private EmptyApiRequest2()
    {
    }
}
