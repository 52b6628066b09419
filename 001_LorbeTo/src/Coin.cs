/*
 * Declares the view-model contracts for coin amounts, pools, prices, fees, bids and approvals; the
 * global alias makes IViewModelCore usable in every file of the compilation. Each model interface
 * restates the same view-model base list and adds one or two properties. Composite interfaces such
 * as ICoinPoolModel, IPriceModel and IApprovalDetails are built by inheriting several of the
 * single-property ones. Amounts use the arbitrary-precision BigDecimal from Singulink.Numerics,
 * mostly nullable so that an amount can be left unset.
 */
global using IViewModelCore = VelvoTix.ViewModels.Interfaces.IViewModelBase;
using System.ComponentModel;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal interface IMinAmountModel : IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>
{
    /// <summary>
    /// Nullable, so a model can hold no minimum at all.
    /// </summary>
    BigDecimal? MinAmount { get; set; }
}

/// <summary>
/// Through IMaxAmountModel, IMinAmountModel and INetworkFeeModel this exposes Amount, IsMax,
/// MinAmount and NetworkFee alongside Coin and Pool; its base list matches IPooledCoinModel's, and
/// the two differ only in the type of Pool.
/// </summary>
internal interface ICoinPoolModel : IMaxAmountModel, IValueHolder, IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>, IQuoteable, IWrapper<ComponentTarget>, IMinAmountModel, INetworkFeeModel, ISendableModel
{
    CoinInfo Coin { get; }

    PoolInfo2 Pool { get; set; }
}

internal interface IPriceModel : IPriceBase, IValueHolder, IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>, IQuoteable, IWrapper<ComponentTarget>, IFeeModel, INetworkFeeModel, ISendableModel
{
    /// <summary>
    /// Fees comes from IFeeModel and NetworkFee from INetworkFeeModel, and unlike the pool models,
    /// Coin can be set here.
    /// </summary>
    BigDecimal? Price { get; set; }

    CoinInfo Coin { get; set; }
}

internal interface INamedModel : IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>
{
    string Name { get; set; }
}

internal interface IAddressedModel : IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>
{
    ItemOrIReadOnlyList<Address> Addresses { get; set; }
}

internal interface IFeeModel : IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>
{
    ItemOrIReadOnlyCollection<FeeItem> Fees { get; set; }
}

internal interface INetworkFeeModel : IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>, IQuoteable, IWrapper<ComponentTarget>
{
    /// <summary>
    /// NetworkFee is a nullable decimal, unlike the BigDecimal amounts used elsewhere in these
    /// models.
    /// </summary>
    decimal? NetworkFee { get; set; }
}

internal interface IMaxAmountModel : IValueHolder, IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>, IQuoteable, IWrapper<ComponentTarget>
{
    bool IsMax { get; set; }

    BigDecimal? Amount { get; set; }
}

internal interface IPooledCoinModel : IMaxAmountModel, IValueHolder, IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>, IQuoteable, IWrapper<ComponentTarget>, IMinAmountModel, INetworkFeeModel, ISendableModel
{
    CoinInfo Coin { get; }

    PoolHandle Pool { get; set; }
}

internal interface IPoolPosition : INetworkFeeModel, IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>, IQuoteable, IWrapper<ComponentTarget>, ISendableModel, IValueHolder
{
    string PoolId { get; }

    CoinInfo Coin { get; }

    /// <summary>
    /// Read-only and non-nullable; IPoolPosition does not inherit IMaxAmountModel, so this Amount
    /// does not clash with that interface's settable, nullable Amount.
    /// </summary>
    BigDecimal Amount { get; }
}

/// <summary>
/// Besides its own flags, provider and target coin, it exposes Amount, IsMax and MinAmount from the
/// inherited amount models, with ReceivedAmount as a separate value.
/// </summary>
internal interface IApprovalDetails : IAmountBase, IMaxAmountModel, IValueHolder, IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>, IQuoteable, IWrapper<ComponentTarget>, IMinAmountModel, IApprovalBase, INetworkFeeModel, ISendableModel
{
    bool IsApproved { get; set; }

    bool IsValid { get; set; }

    ProviderInfo Provider { get; set; }

    CoinInfo CoinTo { get; set; }

    BigDecimal? ReceivedAmount { get; set; }
}

internal interface ISendableModel : IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>
{
    SendableInfo Sendable { get; set; }
}

/// <summary>
/// Unlike the interfaces around it, this one carries none of the view-model base interfaces, only
/// the single settable value.
/// </summary>
internal interface IMaxAmountHolder
{
    BigDecimal? MaxAmount { get; set; }
}

internal interface IOfferedModel : INetworkFeeModel, IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>, IQuoteable, IWrapper<ComponentTarget>, ISendableModel, IValueHolder
{
    CoinInfo Coin { get; }

    OfferDetails OfferInfo { get; }
}

/// <summary>
/// Coin and Pool, the latter typed PoolInfo2, come from ICoinPoolModel.
/// </summary>
internal interface IBidModel : ICoinPoolModel, IMaxAmountModel, IValueHolder, IViewModelCore, INotifyPropertyChanged, IHasDisposeCallback, IHasDisposedState, IDisposable, ISupportDisposeCallback, IMetadataOwner<IMetadataContext>, IQuoteable, IWrapper<ComponentTarget>, IMinAmountModel, INetworkFeeModel, ISendableModel
{
    BidInfo Bid { get; set; }
}
