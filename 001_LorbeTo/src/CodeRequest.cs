/*
 * Request carrying a non-null code string, declared to produce a pooled list of Network2 values
 * through an ApiOwner.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal sealed partial class CodeRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase,
    IApiRequestBase<ApiOwner, CodeRequest, ValueTask<VelvoTix.Collections.PooledReadOnlyList<Network2>>>
{
    public CodeRequest(string code)
    {
        VelvoTix.Should.NotBeNull(code, "code");
        this.code = code;
    }

    private readonly string code;

    public string Code => code;
}
