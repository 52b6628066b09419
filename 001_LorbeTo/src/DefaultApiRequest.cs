/// <summary>
/// Shared singleton request, private constructor, resolving to a collection of ApiProvider values.
/// </summary>
internal sealed class DefaultApiRequest : ApiRequestBase2,
    VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, DefaultApiRequest, ValueTask<IReadOnlyCollection<ApiProvider>>>
{
    public static readonly DefaultApiRequest Instance = new();

    private DefaultApiRequest()
    {
    }
}
