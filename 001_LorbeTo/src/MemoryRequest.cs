/*
 * Request over a block of characters, declared to produce either address and network pairs through
 * ApiOwner or an IRawContext through ApiContext. GetText returns the same memory that was passed
 * in.
 */
using System;
using VelvoTix.Api.Interfaces;

internal sealed partial class MemoryRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase,
    IApiRequestBase<ApiOwner, MemoryRequest, System.Threading.Tasks.ValueTask<VelvoTix.Collections.ItemOrIReadOnlyCollection<(string Address, Network2 Network)>>>,
    IApiRequestBase<ApiContext, MemoryRequest, System.Threading.Tasks.ValueTask<IRawContext>>
{
    private readonly ReadOnlyMemory<char> content;

    /// <summary>
    /// This form leaves Target null and Data as an empty ReadOnlyMemory&lt;byte&gt;.
    /// </summary>
    public MemoryRequest(ReadOnlyMemory<char> content)
    {
        this.content = content;
    }

    public ReadOnlyMemory<char> GetText()
    {
        return content;
    }

    /// <summary>
    /// The text and bytes a context is asked to read for the target.
    /// </summary>
    public MemoryRequest(ComponentTarget target, ReadOnlyMemory<char> text, ReadOnlyMemory<byte> data)
    {
        content = text;
        Target = target;
        Data = data;
    }

    public ComponentTarget? Target { get; }

    public ReadOnlyMemory<byte> Data { get; }
}
