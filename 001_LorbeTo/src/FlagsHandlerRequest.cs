using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;

/// <summary>
/// Waits for the pending sessions of the given features and tells whether they committed.
/// </summary>
internal sealed class FlagsHandlerRequest : IBoolAsyncApiRequest<HandlerTarget, FlagsHandlerRequest>
{
    public FlagsHandlerRequest(EnumFlags<ApiFeature> flags)
    {
        Flags = flags;
    }

    public EnumFlags<ApiFeature> Flags { get; }
}
