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

    /// <summary>
    /// The state the asker hands with the pick, if any.
    /// </summary>
    public object? State { get; init; }

    /// <summary>
    /// The flag the asker hands with the pick.
    /// </summary>
    public bool Flag { get; init; }
}

/// <summary>
/// Asks the API service for the collection of a target held by addresses.
/// </summary>
internal sealed class CollectionRequest : IApiRequestBase<BalanceService, CollectionRequest, ValueTask<CollectionResult>>
{
    public CollectionRequest(IReadOnlyList<Address> addresses, ComponentTarget target)
    {
        Addresses = addresses;
        Target = target;
    }

    public IReadOnlyList<Address> Addresses { get; }

    public ComponentTarget Target { get; }
}
