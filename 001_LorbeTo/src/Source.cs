using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// The request of ApplicationExtensions.TryInvokeSourceTexts: the texts of the context's default
/// source; it carries nothing, so one instance serves every call.
/// </summary>
internal sealed class Source : IApiRequestBase<ApiContext, Source, ValueTask<PooledReadOnlyList<string>>>
{
    public static readonly Source Default = new();

    private Source()
    {
    }
}
