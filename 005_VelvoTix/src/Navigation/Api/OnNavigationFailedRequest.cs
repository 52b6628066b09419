/*
 * Void request to the navigation dispatcher that carries both the navigation context and the
 * exception that was raised.
 */
using System;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation.Api;

public readonly struct OnNavigationFailedRequest : IVoidApiRequest<INavigationDispatcher, OnNavigationFailedRequest>, IHasNavigationContext
{
    /// <summary>
    /// Both arguments are checked for null before either one is stored, so a created request always
    /// has both values.
    /// </summary>
    public OnNavigationFailedRequest(INavigationContext navigationContext, Exception exception)
    {
        Should.NotBeNull(navigationContext);
        Should.NotBeNull(exception);
        Exception = exception;
        NavigationContext = navigationContext;
    }

    public INavigationContext NavigationContext { get; }

    public Exception Exception { get; }
}
