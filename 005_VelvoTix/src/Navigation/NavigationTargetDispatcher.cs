/*
 * Sends the three navigation lifecycle requests to the two objects involved in a navigation: the
 * context's Target and the object returned by the dispatcher's TryGetNextNavigationTarget. Each
 * handler looks up that other object first, then calls whichever optional interfaces each object
 * implements, skipping any object that implements none. In ordinary navigation the other object
 * gets the "from" call and the Target the "to" call. When the mode is a close, the roles swap and
 * the closing Target also gets a close callback last. The asynchronous request turns these
 * interfaces into a yes/no vote that stops at the first refusal.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation
{
    public sealed class NavigationTargetDispatcher : IApiHandlerComponent<INavigationDispatcher, OnNavigatedRequest>, IApiHandlerComponent<INavigationDispatcher, OnNavigatingRequest>, IApiHandlerComponent<INavigationDispatcher, OnNavigatingAsyncRequest, ValueTask<bool?>>, IHasPriority
    {
        #region Properties

        /// <summary>
        /// Has no setter or initializer in this class, so it always reads 0.
        /// </summary>
        public int Priority { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Raises the after-navigation notifications only; it never vetoes and its Unit result
        /// carries nothing.
        /// </summary>
        public Unit TryInvoke(OnNavigatedRequest request, INavigationDispatcher apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            var navigationContext = request.NavigationContext;
            // Looked up before any callback so both sides are known; if it is null, the ?. calls
            // on it do nothing and null is passed to the Target as the other side.
            var nextTarget = apiProvider.TryGetNextNavigationTarget(navigationContext, metadata, cancellationToken);
            // Close order: the closing Target is told it navigated from the other object, then the
            // other object is told it navigated to, and only after both does the Target receive
            // OnClosed.
            if (navigationContext.NavigationMode.IsClose)
            {
                (navigationContext.Target as IHasNavigatedHandler)?.OnNavigatedFrom(apiProvider, navigationContext, nextTarget, metadata);
                //for modal navigation with returning the result.
                (nextTarget as IHasNavigatedHandler)?.OnNavigatedTo(apiProvider, navigationContext, navigationContext.Target, metadata);
                (navigationContext.Target as IHasCloseNavigationHandler)?.OnClosed(apiProvider, navigationContext, metadata);
            }
            else
            {
                (nextTarget as IHasNavigatedHandler)?.OnNavigatedFrom(apiProvider, navigationContext, navigationContext.Target, metadata);
                (navigationContext.Target as IHasNavigatedHandler)?.OnNavigatedTo(apiProvider, navigationContext, nextTarget, metadata);
            }

            return default;
        }

        /// <summary>
        /// Every path yields true or false, never null, and the first false ends the checks, so the
        /// objects after it are not asked.
        /// </summary>
        public async ValueTask<bool?> TryInvoke(OnNavigatingAsyncRequest request, INavigationDispatcher apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            var navigationContext = request.NavigationContext;
            var nextTarget = apiProvider.TryGetNextNavigationTarget(navigationContext, metadata, cancellationToken);
            var target = navigationContext.Target;
            // Non-close: the other object is asked whether it may be left, with the Target as
            // destination, before the Target is asked whether it may be entered.
            if (!navigationContext.NavigationMode.IsClose)
            {
                if (!await CanNavigateFromAsync(apiProvider, nextTarget, target, navigationContext, metadata, cancellationToken).ConfigureAwait(false))
                    return false;
                return await CanNavigateToAsync(apiProvider, target, nextTarget, navigationContext, metadata, cancellationToken).ConfigureAwait(false);
            }

            //for modal navigation with returning the result.
            if (!await CanNavigateFromAsync(apiProvider, target, nextTarget, navigationContext, metadata, cancellationToken).ConfigureAwait(false))
                return false;
            // Close: after the Target agrees to be left, the other object must agree to be
            // navigated to; its refusal stops the close.
            if (!await CanNavigateToAsync(apiProvider, nextTarget, target, navigationContext, metadata, cancellationToken).ConfigureAwait(false))
                return false;
            // Final close check; a Target without IHasCloseNavigationCondition counts as agreeing
            // through a completed ValueTask<bool>(true).
            return await ((navigationContext.Target as IHasCloseNavigationCondition)?.CanCloseAsync(apiProvider, navigationContext, metadata, cancellationToken) ?? new ValueTask<bool>(true));
        }

        /// <summary>
        /// Mirrors the OnNavigated handler step for step with the before-navigation callbacks, so
        /// both requests see the same roles and order.
        /// </summary>
        public Unit TryInvoke(OnNavigatingRequest request, INavigationDispatcher apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            var navigationContext = request.NavigationContext;
            var nextTarget = apiProvider.TryGetNextNavigationTarget(navigationContext, metadata, cancellationToken);
            if (navigationContext.NavigationMode.IsClose)
            {
                (navigationContext.Target as IHasNavigatingHandler)?.OnNavigatingFrom(apiProvider, navigationContext, nextTarget, metadata);
                //for modal navigation with returning the result.
                (nextTarget as IHasNavigatingHandler)?.OnNavigatingTo(apiProvider, navigationContext, navigationContext.Target, metadata);
                (navigationContext.Target as IHasCloseNavigationHandler)?.OnClosing(apiProvider, navigationContext, metadata);
            }
            else
            {
                (nextTarget as IHasNavigatingHandler)?.OnNavigatingFrom(apiProvider, navigationContext, navigationContext.Target, metadata);
                (navigationContext.Target as IHasNavigatingHandler)?.OnNavigatingTo(apiProvider, navigationContext, nextTarget, metadata);
            }

            return default;
        }

        /// <summary>
        /// Asks target whether it may be left for nextTarget; any object not implementing
        /// IHasNavigationCondition, null included, yields a completed true.
        /// </summary>
        private static ValueTask<bool> CanNavigateFromAsync(INavigationDispatcher navigationDispatcher, object? target, object? nextTarget, INavigationContext navigationContext,
            IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            (target as IHasNavigationCondition)?.CanNavigateFromAsync(navigationDispatcher, navigationContext, nextTarget, metadata, cancellationToken) ?? new ValueTask<bool>(true);

        /// <summary>
        /// Same shape for entering; callers swap target and nextTarget depending on whether the
        /// mode is a close.
        /// </summary>
        private static ValueTask<bool> CanNavigateToAsync(INavigationDispatcher navigationDispatcher, object? target, object? nextTarget, INavigationContext navigationContext,
            IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            (target as IHasNavigationCondition)?.CanNavigateToAsync(navigationDispatcher, navigationContext, nextTarget, metadata, cancellationToken) ?? new ValueTask<bool>(true);

        #endregion
    }
}
