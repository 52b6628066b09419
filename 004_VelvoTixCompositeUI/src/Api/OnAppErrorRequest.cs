/*
 * Request reporting an application error to providers, which may return error info or null.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

namespace VelvoTix.CompositeUI.Api;

public class OnAppErrorRequest : IAsyncApiRequest<IDordelixApplication, OnAppErrorRequest, IAppErrorInfo?>
{
    public readonly object Source;
    public readonly string? ActionId;
    public readonly Exception Exception;
    public readonly IAppErrorRetryHandler? RetryHandler;

    /// <summary>
    /// Source and exception are required; the action id and retry handler may be null.
    /// </summary>
    public OnAppErrorRequest(object source, Exception exception, string? actionId, IAppErrorRetryHandler? retryHandler)
    {
        Should.NotBeNull(source, nameof(source));
        Should.NotBeNull(exception, nameof(exception));
        Source = source;
        Exception = exception;
        ActionId = actionId;
        RetryHandler = retryHandler;
    }
}
