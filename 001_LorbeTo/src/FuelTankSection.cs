/*
 * Keeps the list of fee options for a transaction and the one that is selected.
 * UpdateFuelTankRates rebuilds the list from the result's FeeSpeeds. It reuses existing entries
 * that match on History and Name, and sorts the entries by rate with the highest first. It then
 * picks a selection, which can be an empty entry placed at the front. Every list change goes
 * through SetItems, and each change of Value raises HasFuelTank.
 */
using System.Diagnostics.CodeAnalysis;
using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Commands.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed class FuelTankSection : IdViewModelBase<FeeViewModel>
{
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicEvents |
                       DynamicallyAccessedMemberTypes.Interfaces, typeof(FuelTankSection))]
    public FuelTankSection(IFuelRateObserver rateObserver) : base(Array.Empty<FeeViewModel>(), null, null, false)
    {
        Title = I18n.TransactionFee;
        Hint = I18n.LearnMore;
        RateObserver = rateObserver;
        InfoCommand = this.Command<Unit>(_ => new CompositeCommandRequest(I18n.FuelTankTooltip, null)).ToCommand();
        // The selection request is built from the current Items, and the item the user picks is
        // assigned to Value.
        SelectCommand = this.Command<FeeViewModel>(_ => RequestBuilder.GetOrCreate(Items, this), item => Value = item).ToCommand();
    }

    public LocalizedString FuelTankTitle => I18n.FuelTank;

    public IFuelRateObserver RateObserver { get; }

    public ICompositeCommand InfoCommand { get; }

    public bool HasFuelTank
    {
        get
        {
            var value = Value;
            return value is { IsEmpty: false };
        }
    }

    public void UpdateFuelTankRates(Result model)
    {
        if (model.FeeSpeeds == null || model.FeeSpeeds.Count == 0)
        {
            SetItems(Array.Empty<FeeViewModel>(), null);
            return;
        }

        var source = Items;
        var list = new List<FeeViewModel>(model.FeeSpeeds.Count);
        // This starts true when the current entry's History is 0; a null Value gives false. Any
        // later match on History also turns it true.
        var suppressTankSelect = Value?.FuelTankInfo.History == 0;
        foreach (var feeSpeed in model.FeeSpeeds)
        {
            // Reusing the existing instance when History and Name both match lets a selected entry
            // survive a refresh.
            var fee = (source?.FirstOrDefault(x => x.FuelTankInfo.History == feeSpeed.History
                                                   && EqualityHelper.AreEqual(x.FuelTankInfo.Name,
                                                       feeSpeed.Name))) ?? new FeeViewModel(RateObserver,
                feeSpeed,
                model.FuelTank.GetValueOrDefault());
            list.Add(fee);
            if (Value?.FuelTankInfo is { History: var value } && fee.FuelTankInfo.History == value)
            {
                suppressTankSelect = true;
            }
        }

        // The order is by rate, highest first, so rates 5, 12 and 8 come out as 12, 8, 5.
        list.Sort((a, b) => b.FuelTankInfo.FuelTankRate.CompareTo(a.FuelTankInfo.FuelTankRate));
        if (model.ChangeSelection)
        {
            // With ChangeSelection set, the highest-rate entry is selected and no empty entry is
            // added.
            SetItems(list, list[0]);
            return;
        }

        list.Insert(0, new FeeViewModel(RateObserver, default, model.FuelTank.GetValueOrDefault()));
        FeeViewModel? selected;
        // When there is no Value, the stored UseMaxFuelLimit setting (default false) decides
        // whether the empty entry at index 0 is selected.
        if (Value?.IsEmpty ?? IDordelixService<IDordelixApplication>.Instance.Metadata
                .Get(WalletCacheKeys.UseMaxFuelLimit, false))
        {
            selected = list[0];
        }
        else
        {
            // list[1] is the highest-rate real entry. It always exists, because FeeSpeeds was
            // checked to be non-empty.
            selected = suppressTankSelect ? Value : list[1];
        }

        SetItems(list, selected);
    }

    protected override void OnValueChanged()
    {
        base.OnValueChanged();
        OnPropertyChanged("HasFuelTank");
    }

    /// <summary>
    /// The section is visible only while the list has at least one entry.
    /// </summary>
    private void SetItems(IReadOnlyList<FeeViewModel> fees, FeeViewModel? value)
    {
        Items = fees;
        Value = value;
        Visibility = fees.Count != 0;
    }
}
