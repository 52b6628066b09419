using System;
using VelvoTix.Api.Interfaces;

internal sealed partial class MemoryRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase,
    IApiRequestBase<ApiOwner, MemoryRequest, System.Threading.Tasks.ValueTask<VelvoTix.Collections.ItemOrIReadOnlyCollection<(string Address, Network2 Network)>>>
{
    private readonly ReadOnlyMemory<char> content;

    /// <summary>
    /// Content is kept as given; an empty memory is allowed.
    /// </summary>
    public MemoryRequest(ReadOnlyMemory<char> content)
    {
        this.content = content;
    }

    public ReadOnlyMemory<char> GetText()
    {
        return content;
    }
}
