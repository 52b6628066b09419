/*
 * Extension helpers that build observable collection pipelines: turning plain sequences and single
 * items into observable lists, wrapping collections as composite sections, and chaining Select,
 * SelectManyAsync and Where stages that create one value per item and dispose it on removal.
 * TrackRate installs a RateTracker as pipeline state, which records tracked items, keeps one rate
 * entry per currency id shared by all items, and pushes rates back through the caller's
 * setRateInfo. RegisterRateDisposal ties those entries to the collection's disposal.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Interfaces;

internal static partial class CollectionExtensions
{
    public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue>? dictionary, TKey key)
    {
        dictionary.TryGetValue(key, out var value);
        return value;
    }

    public static T[] OrEmpty<T>(this T[]? array)
    {
        return array ?? [];
    }

    public static VelvoTix.Collections.ObservableList<T> ToObservableList<T>(this T item)
        where T : class
    {
        return new VelvoTix.Collections.ObservableList<T> { item };
    }

    public static VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<T> AsObservableCollection<T>(this System.Collections.Generic.IEnumerable<T>? items)
        where T : class
    {
        // An input that is already an observable collection gets a bound view through
        // Configure().Bind; any other sequence, or a null result from Bind, is copied into a new
        // ObservableList.
        VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<T>? collection = items as VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<T>;
        VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<T>? result = collection == null
            ? null
            : VelvoTix.Extensions.DordelixExtensions.Configure(collection).Bind<T>(false, false, null, null);
        return result ?? new VelvoTix.Collections.ObservableList<T>(items);
    }
    
    public static void SetValueFromItem<T>(this ObservableValue<T?> value, VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection collection, VelvoTix.Collections.CollectionItemInfo<T> item, object? state)
        where T : class
    {
        value.Value = item.Item;
    }

    public static VelvoTix.CompositeUI.Interfaces.ISection ToCompositeSection<T>(this System.Collections.Generic.IReadOnlyCollection<T>? items, System.Func<T, object?>? selector, bool owner)
        where T : class
    {
        // Non-observable input: when a selector is given, each item is projected through it into
        // an array, and owner plays no part.
        if (items is not VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<T> collection)
        {
            System.Collections.Generic.IReadOnlyCollection<object?>? values = items;
            if (selector != null)
            {
                values = VelvoTix.Extensions.DordelixExtensions.ToArray(items, selector);
            }
            return CompositeUIExtensions.ToCompositeSection(values, false);
        }
        if (selector == null)
        {
            // Without a selector the observable collection is used directly; when owner is false,
            // the section is wrapped with SuppressDispose.
            return owner ? CompositeUIExtensions.ToCompositeSection(collection, false) : CompositeUIExtensions.ToCompositeSection(collection, false).SuppressDispose();
        }
        // oldValue ?? itemSelector(item) reuses a value already produced for an item and calls the
        // selector only when there is none.
        ObservableCollectionConfiguration<object, Func<T, object?>> observableCollectionConfiguration = VelvoTix.Extensions.DordelixExtensions.Configure(collection).WithState(selector)
            .Select<object>((item, oldValue, itemSelector) => oldValue ?? itemSelector(item));
        bool associateWithOwner = false;
        bool suppressInitialization = owner;
        bool? tracksMultiSubscriptions = null;
        int? currentVersion = null;
        return CompositeUIExtensions.ToCompositeSection(observableCollectionConfiguration.Bind(associateWithOwner, suppressInitialization, tracksMultiSubscriptions, currentVersion), false);
    }

    public static ObservableCollectionConfiguration<djk, TState> SelectWithStateFactory<TState>(this ObservableCollectionConfiguration<BindingTarget, TState> configuration, object? state)
    {
        // The first delegate creates a djk via djk.bgaq only when no earlier value exists; the
        // second disposes the value it receives.
        return configuration.Select<djk>(
            (target, oldValue, _) => oldValue ?? djk.bgaq(target),
            (_, value, _) => value.Dispose());
    }

    public static ObservableCollectionConfiguration<Address, TState> SelectManyAsyncWhere<TState>(this ObservableCollectionConfiguration<BindingTarget, TState> configuration, object? state)
    {
        // Each target's addresses come from awaiting InvokeObservableCollectionValueTask with the
        // pipeline's cancellation token; ConfigureAwait(false) lets the continuation run off the
        // captured context.
        ObservableCollectionConfiguration<Address, TState> addresses = CompositeUIExtensions.SelectManyAsync<BindingTarget, TState, Address>(configuration,
            async (target, _, cancellationToken) => await ApplicationExtensions.InvokeObservableCollectionValueTask(target, null, cancellationToken).ConfigureAwait(false),
            state);
        // Addresses for which NameResolver.azgr returns true are dropped.
        return VelvoTix.Extensions.DordelixExtensions.Where<Address, TState>(addresses, (address, _) => !NameResolver.azgr(address));
    }

    public static ObservableCollectionConfiguration<CoinSource, TState> SelectDataState<TState>(this ObservableCollectionConfiguration<Address, TState> configuration)
    {
        // Same create-once, dispose-on-removal pattern as SelectWithStateFactory, building a
        // CoinSource from each address with CoinSource.tts.
        return configuration.Select<CoinSource>(
            (address, oldValue, _) => oldValue ?? CoinSource.tts(address),
            (_, value, _) => value.Dispose());
    }

    public static ObservableCollectionConfiguration<NetworkDataContext, TState> SelectDataItems<TState>(this ObservableCollectionConfiguration<ItemModel3, TState> configuration)
    {
        return configuration.Select<NetworkDataContext>(
            (item, oldValue, _) => oldValue ?? NetworkDataContext.bklx(item),
            (_, value, _) => value.Dispose());
    }

    public static ObservableCollectionConfiguration<T, TState> AddDecorator<T, TState>(this ObservableCollectionConfiguration<T, TState> configuration, Action<T, int, TState> action)
        where T : class
        where TState : class
    {
        // Wraps the action together with the configuration's predicate in a bmf and adds it to the
        // configuration.
        return configuration.Add(new bmf<T, TState>(configuration.Predicate, action), 0);
    }

    public static ObservableCollectionConfiguration<T, TState> TrackRate<T, TState>(this ObservableCollectionConfiguration<T, TState> configuration, object? rate, Action<T, Action<T, CurrencyCode>, TState> registerRateObserver, Action<T, CurrencyCode, MoneyAmount, TState> setRateInfo)
        where T : class
    {
        // Both delegates are required; rate may be null and is handed unchanged to every rate
        // entry the tracker creates.
        Should.NotBeNull(registerRateObserver, "registerRateObserver");
        Should.NotBeNull(setRateInfo, "setRateInfo");

        var tracker = new RateTracker<T, TState>(configuration.Predicate, setRateInfo, rate, registerRateObserver);
        // The state is swapped for the tracker, with TryGetItem as lookup, so TrackItems can call
        // RateTracker.Add and Remove as items enter and leave. For(configuration.Predicate) at the
        // end restores the caller's original state type.
        ObservableCollectionConfiguration<T, RateTracker<T, TState>> trackingConfiguration = VelvoTix.Extensions.DordelixExtensions.TrackItems(
            configuration.WithState(tracker, RateTracker<T, TState>.TryGetItem),
            RateTracker<T, TState>.Add,
            RateTracker<T, TState>.Remove);
        trackingConfiguration = trackingConfiguration.WithCallback(RegisterRateDisposal, tracker.Rates);
        return trackingConfiguration.For(configuration.Predicate);
    }

    public static void RegisterRateDisposal(VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection collection, object state)
    {
        // state must be the Dictionary<string, ano> from a RateTracker, because Unsafe.As does no
        // type check. On disposal every entry is disposed and the dictionary emptied under the
        // same lock that UpdateRateInfo takes, so no entry is added midway.
        VelvoTix.Extensions.DordelixExtensions.RegisterDisposeToken(collection, ActionToken.FromDelegate(Unsafe.As<Dictionary<string, ano>>(state), static rates =>
        {
            lock (rates)
            {
                foreach (KeyValuePair<string, ano> rate in rates)
                {
                    rate.Value.Dispose();
                }
                rates.Clear();
            }
        }), null);
    }

    /// <summary>
    /// Adapts a handler without a currency parameter to the setRateInfo shape by dropping the
    /// currency.
    /// </summary>
    private static void InvokeIgnoringCurrency<T, TState>(this Action<T, MoneyAmount, TState> action, T item, CurrencyCode currency, MoneyAmount amount, TState state)
    {
        action(item, amount, state);
    }

    private sealed partial class RateTracker<T, TState> where T : class
    {
        /// <summary>
        /// One rate entry per currency id, shared by all tracked items with that currency; access
        /// is guarded by locking this dictionary.
        /// </summary>
        public readonly Dictionary<string, ano> Rates;
        private readonly ObservableCollectionPredicate<T, TState> Predicate;
        private readonly Action<T, CurrencyCode, MoneyAmount, TState> setRateInfo;
        private readonly object? rate;
        private readonly Action<T, Action<T, CurrencyCode>, TState> observeRateAction;
        private readonly Action<T, CurrencyCode> updateRateInfo;
        /// <summary>
        /// Replaced, never mutated, on each Add and Remove, so the RateRaw callback enumerates a
        /// stable snapshot.
        /// </summary>
        private ImmutableList<T> items;

        public RateTracker(ObservableCollectionPredicate<T, TState> predicate, Action<T, CurrencyCode, MoneyAmount, TState> setRateInfo, object? rate, Action<T, Action<T, CurrencyCode>, TState> observeRateAction)
        {
            items = ImmutableList<T>.Empty;
            Predicate = predicate;
            this.setRateInfo = setRateInfo;
            this.rate = rate;
            this.observeRateAction = observeRateAction;
            Rates = new Dictionary<string, ano>();
            updateRateInfo = UpdateRateInfo;
        }

        public static void Add(T item, RateTracker<T, TState> tracker)
        {
            tracker.items = tracker.items.Add(item);
            // The item is listed before observeRateAction runs, so a synchronous call back into
            // UpdateRateInfo already sees it in items.
            tracker.observeRateAction(item, tracker.updateRateInfo, tracker.Predicate.State);
        }

        public static void Remove(T item, RateTracker<T, TState> tracker)
        {
            // Only the item list shrinks; the currency's entry stays in Rates until the collection
            // is disposed.
            tracker.items = tracker.items.Remove(item);
        }

        private void UpdateRateInfo(T item, CurrencyCode? currency)
        {
            if (currency == null)
            {
                return;
            }

            ano rateInfo;
            bool isNew = false;
            // Lookup and insert happen under one lock, so two items with the same currency cannot
            // both create an entry; the subscription runs after the lock is released.
            lock (Rates)
            {
                if (!Rates.TryGetValue(((IHasId<string>)currency).Id, out rateInfo))
                {
                    rateInfo = new ano(rate)
                    {
                        CurrencyFrom = currency
                    };
                    Rates[((IHasId<string>)currency).Id] = rateInfo;
                    isNew = true;
                }
            }

            if (isNew)
            {
                // Only the first request for a currency subscribes. The static callback, given the
                // tracker and currency as a tuple, writes target.RateRaw to every item in the
                // current list, including items with other currencies.
                bqg.aews(rateInfo,
                    "RateRaw",
                    (this, currency),
                    static (target, args) =>
                    {
                        foreach (var localItem in args.Item1.items)
                        {
                            args.Item1.setRateInfo(localItem, args.Item2, target.RateRaw, args.Item1.Predicate.State);
                        }
                    },
                    true);
            }

            // Every call, new entry or not, applies the current RateRaw right away. For example,
            // with items A and B in one currency, A creates and subscribes the entry, while B
            // finds it and gets only this call.
            setRateInfo(item, currency, rateInfo.RateRaw, Predicate.State);
        }
    }
}
