/*
 * Carries a pooled list of provider addresses, request options and an optional project model as a
 * network request whose network comes from the first provider.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;

internal sealed class ProviderRequest4 : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, ProviderRequest4, ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>>>
{
    private readonly PooledReadOnlyList<Address> _providers;
    private readonly RequestOptions _options;
    private readonly Project _model;

    /// <summary>
    /// A null decorable gives a null model; otherwise the model is taken from it as a Project.
    /// </summary>
    public ProviderRequest4(PooledReadOnlyList<Address> providers, RequestOptions options, IDecorable<Project> model)
        : this(providers, options, model != null ? model.Model<Project>() : null)
    {
    }

    public ProviderRequest4(PooledReadOnlyList<Address> providers, RequestOptions options, Project model)
    {
        _providers = providers;
        _options = options;
        _model = model;
    }

    public Project Model => _model;

    public RequestOptions GetRequestKey() => _options;

    public PooledReadOnlyList<Address> Providers => _providers;

    /// <summary>
    /// Needs at least one provider, and only the first address's network is read; the others are
    /// not compared with it.
    /// </summary>
    public Network2 Network => Providers[0].Network;
}
