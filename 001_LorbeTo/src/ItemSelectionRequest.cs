/*
 * Holds a fixed item collection and a replaceable selected item; the constructor stores the
 * initial selection through SetSelectedItem, the same path later changes use.
 */
using VelvoTix.CompositeUI.Interfaces;

internal sealed class ItemSelectionRequest : ISectionApiRequest<ItemSelectionRequest, IdentifiedItem>
{
    private readonly IReadOnlyCollection<IdentifiedItem> items;
    private IdentifiedItem selectedItem;

    public ItemSelectionRequest(IReadOnlyCollection<IdentifiedItem> items, IdentifiedItem selectedItem)
    {
        this.items = items;
        SetSelectedItem(selectedItem);
    }

    public IReadOnlyCollection<IdentifiedItem> GetItems() => items;

    public IdentifiedItem GetSelectedItem() => selectedItem;

    public void SetSelectedItem(IdentifiedItem item) => selectedItem = item;
}
