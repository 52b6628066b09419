/*
 * Bundles a staking section, its items and a read-only holder of the chosen item into one request
 * that reports itself as a bottom sheet; all three are set once and only read afterwards.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class BottomSheetApiRequest4 : ISectionApiRequest<BottomSheetApiRequest4, SectionItem2>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, IBottomSheetRequest
{
    private readonly StakingSection _exchange;
    private readonly IReadOnlyCollection<SectionItem2> _items;
    private readonly IHasReadOnlyValue<SectionItem2> _value;

    public BottomSheetApiRequest4(StakingSection exchange, IReadOnlyCollection<SectionItem2> items, IHasReadOnlyValue<SectionItem2> value)
    {
        // Only exchange and items are checked; value may be null and is passed through unchanged.
        Should.NotBeNull(exchange);
        Should.NotBeNull(items);
        _exchange = exchange;
        _items = items;
        _value = value;
    }

    public StakingSection GetExchange() => _exchange;

    public IReadOnlyCollection<SectionItem2> GetItems() => _items;

    public IHasReadOnlyValue<SectionItem2> Value => _value;

    public bool IsBottomSheet => true;
}
