// The configuration names the wallet API endpoint WalletApiEndpointComponent(baseUrl, priority).
global using WalletApiEndpointComponent = BaseUrlApiHandler;

using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class BaseUrlApiHandler : IApiHandlerComponent<ApiOwner, GraphQlRequest, ValueTask<string>>, IApiHandlerComponent<ApiOwner>, ISupportApiHandlerComponent<ApiOwner, GraphQlRequest>, IHasPriority
{
    #region Fields

    private readonly string _baseUrl;

    #endregion

    #region Constructors

    public BaseUrlApiHandler(string baseUrl, int priority = 0)
    {
        Should.NotBeNull(baseUrl, nameof(baseUrl));
        _baseUrl = baseUrl;
        Priority = priority;
    }
    #endregion

    #region Properties

    public int Priority { get; }

    #endregion

    #region Methods

    public string GetBaseUrl()
    {
        return _baseUrl;
    }

    /// <summary>
    /// Handles only requests with Default status; for any other status it returns a default
    /// ValueTask, whose value is null.
    /// </summary>
    public ValueTask<string> TryInvoke(GraphQlRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Status != ApiStatus.Default)
            return default;
        // A base URL set on the request takes precedence over the one given to the constructor.
        return new ValueTask<string>(request.BaseUrl ?? GetBaseUrl());
    }
    #endregion
}
