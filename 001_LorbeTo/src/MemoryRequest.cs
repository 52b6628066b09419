using System;
using VelvoTix.Api.Interfaces;

internal sealed partial class MemoryRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase
{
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
