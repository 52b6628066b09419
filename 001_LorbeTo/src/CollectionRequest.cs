using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Asks the application to let the user pick one of items (with a title, the selected one, and an optional predicate
/// that a picked item must pass); the answer is the picked item.
/// </summary>
internal sealed class CollectionRequest<T> : IAsyncApiRequest<IDordelixApplication, CollectionRequest<T>, Optional<T>>
{
    public CollectionRequest(LocalizedString? title, IReadOnlyCollection<T> items, IHasReadOnlyValue<T> selected,
        Func<IShellAware, T, IReadOnlyMetadataContext, CancellationToken, Task<bool>>? predicate = null)
    {
        Title = title;
        Items = items;
        Selected = selected;
        Predicate = predicate;
    }

    public LocalizedString? Title { get; }

    public IReadOnlyCollection<T> Items { get; }

    public IHasReadOnlyValue<T> Selected { get; }

    public Func<IShellAware, T, IReadOnlyMetadataContext, CancellationToken, Task<bool>>? Predicate { get; }
}
