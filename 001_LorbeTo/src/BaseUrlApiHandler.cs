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
    private readonly ApiStatus _status;

    #endregion

    #region Constructors

    public BaseUrlApiHandler(string baseUrl, int priority = 0, ApiStatus status = ApiStatus.Default)
    {
        Should.NotBeNull(baseUrl, nameof(baseUrl));
        _baseUrl = baseUrl;
        Priority = priority;
        _status = status;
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
    /// Handles only requests of the status it serves (Default, the wallet API, unless another is
    /// given); for any other status it returns a default ValueTask, whose value is null.
    /// </summary>
    public ValueTask<string> TryInvoke(GraphQlRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Status != _status)
            return default;
        // A base URL set on the request takes precedence over the one given to the constructor.
        return new ValueTask<string>(request.BaseUrl ?? GetBaseUrl());
    }
    #endregion
}
