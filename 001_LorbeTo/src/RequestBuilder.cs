using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Builds the pick requests (CollectionRequest) the application is asked.
/// </summary>
internal static class RequestBuilder
{
    public static CollectionRequest<Balance> ForBalances(IReadOnlyCollection<Balance> items, IHasReadOnlyValue<Balance> selected) => new(null, items, selected);

    public static CollectionRequest<ApplicationDecoratedItem> ForDecoratedItems(LocalizedString title, IReadOnlyCollection<ApplicationDecoratedItem> items, IHasReadOnlyValue<ApplicationDecoratedItem> selected) =>
        new(title, items, selected);

    public static CollectionRequest<ComponentTarget> ForTargets(LocalizedString title, IReadOnlyCollection<ComponentTarget> items, IHasReadOnlyValue<ComponentTarget> selected) => new(title, items, selected);

    public static CollectionRequest<Coin> ForItems(LocalizedString title, IReadOnlyCollection<Coin> items, IHasReadOnlyValue<Coin> selected) => new(title, items, selected);

    public static CollectionRequest<Coin> ForItemsWithPredicate(LocalizedString title, IReadOnlyCollection<Coin> items, IHasReadOnlyValue<Coin> selected,
        Func<IShellAware, Coin, IReadOnlyMetadataContext, CancellationToken, Task<bool>> predicate) => new(title, items, selected, predicate);

    public static CollectionRequest<T> CreateCollectionRequest<T>(LocalizedString title, IReadOnlyCollection<T> items, IHasReadOnlyValue<T> selected) => new(title, items, selected);

    public static CollectionRequest<T> CreateCollectionRequest<T>(LocalizedString title, IReadOnlyCollection<T> items, IHasReadOnlyValue<T> selected, object state) =>
        new(title, items, selected) { State = state };

    public static CollectionRequest<T> CreateNamedCollectionRequest<T>(IReadOnlyCollection<T> items, IHasReadOnlyValue<T> selected, LocalizedString name) => new(name, items, selected);

    /// <summary>
    /// The picker of one of the items, the selected one marked.
    /// </summary>
    public static ModalItemsRequest<T> GetOrCreate<T>(IReadOnlyCollection<T> items, IHasReadOnlyValue<T?> selected) where T : class => new(default, items, selected!);

    public static CollectionRequest<T> CreateFlagCollectionRequest<T>(IReadOnlyCollection<T> items, IHasReadOnlyValue<T> selected, bool flag) =>
        new(null, items, selected) { Flag = flag };
}
