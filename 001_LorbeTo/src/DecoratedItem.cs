/*
 * Holds an item together with its display data: title, subtitle, icon, kind, tags, labels,
 * options, limit and extra properties. All fields are set once in the constructor and then only
 * read. Null optional collections are replaced with empty ones, so Tags, Labels and Properties are
 * never null. Model returns the wrapped item itself.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

sealed class DecoratedItem<T> : DecoratedItemBase, IDecoratedItem<T>, IDecorable<T>, IWrapper<object>, IMetadataOwner<IMetadataContext>, IHasKind, IHasIconName, IHasLimit, IHasTags, IHasSectionSource, IHasDescription
    where T : class, SectionItem3, IDecorable<T>
{
    private readonly Icon2 _kind;
    private readonly string _iconName;
    private readonly string _title;
    private readonly string _subtitle;
    private readonly T _item;
    private readonly ItemLimit? _limit;
    private readonly IReadOnlyList<ItemTag> _tags;
    private readonly IReadOnlyList<ItemTag> _labels;
    private readonly SectionSource _options;
    private readonly string _description;
    private readonly string _identifier;
    private readonly string _displayName;
    private readonly IReadOnlyDictionary<string, string> _properties;

    public DecoratedItem(T item, string description, string identifier, string displayName, string title, string subtitle, string kind, string iconName,
        SectionSource options = default, IReadOnlyList<ItemTag>? tags = null, IReadOnlyList<ItemTag>? labels = null,
        IReadOnlyDictionary<string, string>? properties = null, ItemLimit? limit = default, IReadOnlyMetadataContext? metadata = null) : base(metadata)
    {
        // Only the item is checked, and the string arguments are stored as given, including null.
        Should.NotBeNull(item);
        _item = item;
        _title = title;
        _subtitle = subtitle;
        _limit = limit;
        // Empty defaults let callers enumerate these collections without null checks, while the
        // limit stays nullable.
        _properties = properties ?? ReadOnlyDictionary<string, string>.Empty;
        _tags = tags ?? Array.Empty<ItemTag>();
        _labels = labels ?? Array.Empty<ItemTag>();
        _description = description;
        _identifier = identifier;
        _displayName = displayName;
        _options = options;
        // The kind string is stored through its conversion to Icon2.
        _kind = kind;
        _iconName = iconName;
    }

    public Icon2 GetKind() => _kind;

    public string GetIconName() => _iconName;

    public string GetTitle() => _title;

    public string GetSubtitle() => _subtitle;

    public T Item => _item;

    public ItemLimit? GetLimit() => _limit;

    public IReadOnlyList<ItemTag> Tags => _tags;

    /// <summary>
    /// Returns the item through its IDecorable&lt;T&gt; view, which the T constraint guarantees.
    /// </summary>
    public IDecorable<T> Model => Item;

    public IReadOnlyList<ItemTag> Labels => _labels;

    public SectionSource GetOptions() => _options;

    public string Description => _description;

    public string GetIdentifier() => _identifier;

    public string GetDisplayName() => _displayName;

    public IReadOnlyDictionary<string, string> Properties => _properties;
}
