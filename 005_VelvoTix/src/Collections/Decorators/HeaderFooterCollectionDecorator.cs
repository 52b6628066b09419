using VelvoTix.Common;

namespace VelvoTix.Collections.Decorators;

/// <summary>
/// Puts header items before and footer items after the items of the collection.
/// </summary>
public class HeaderFooterCollectionDecorator : CollectionDecoratorBase<object, UnitRef>
{
    public HeaderFooterCollectionDecorator() : this(default, default)
    {
    }

    public HeaderFooterCollectionDecorator(ItemOrIReadOnlyList<object> header, ItemOrIReadOnlyList<object> footer) : base(new ObservableCollectionPredicate<object, UnitRef>(UnitRef.Value, null))
    {
        Header = ToList(header);
        Footer = ToList(footer);
    }

    public IReadOnlyList<object>? Header { get; private set; }

    public IReadOnlyList<object>? Footer { get; private set; }

    public void SetHeader(ItemOrIReadOnlyList<object> header)
    {
        Header = ToList(header);
        Invalidate();
    }

    public void SetFooter(ItemOrIReadOnlyList<object> footer)
    {
        Footer = ToList(footer);
        Invalidate();
    }

    protected override IEnumerable<object> Apply(IEnumerable<object> items, bool update)
    {
        var result = new List<object>();
        if (Header != null)
            result.AddRange(Header);
        result.AddRange(items);
        if (Footer != null)
            result.AddRange(Footer);
        return result;
    }

    private static IReadOnlyList<object>? ToList(ItemOrIReadOnlyList<object> items)
    {
        if (items.Count == 0)
            return null;
        var result = new List<object>(items.Count);
        foreach (var item in items)
            result.Add(item);
        return result;
    }
}
