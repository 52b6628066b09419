/*
 * Supplies cached `Func<object?, Optional<T>>` selectors per `T`, held in a nested generic class
 * whose static fields hold one instance per closed type. `Root<T>()` returns a selector that
 * yields a value only for items wrapped in an `IRootSection`.
 */
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.CompositeUI;

public class ObservableCollectionSectionPredicate
{
    public static Func<object?, Optional<T>> Root<T>() where T : class => Impl<T>.Root;

    private sealed class Impl<T> where T : class
    {
        private static readonly Impl<T> Instance = new();

        public static readonly Func<object?, Optional<T>> Wrapper = Instance.GetSectionWrapper;
        public static readonly Func<object?, Optional<T>> Root = Instance.GetRoot;

        // ReSharper disable once MemberHidesStaticFromOuterClass
        private Impl() { }

        private Optional<T> GetSectionWrapper(object? arg) => Optional.Get(arg.TryUnwrapSection<T>());

        /// <summary>
        /// A non-root item gives the default, empty `Optional`. A root item gives whatever
        /// `TryUnwrap&lt;T&gt;` finds, which may itself be empty if the wrapped object is not a
        /// `T`.
        /// </summary>
        private Optional<T> GetRoot(object? arg)
        {
            if (!arg.IsWrapped<IRootSection>())
                return default;
            return Optional.Get(arg.TryUnwrap<T>());
        }
    }
}
