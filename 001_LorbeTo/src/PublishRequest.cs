using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks the call service to publish with the given flags; answered true once it succeeded.
/// </summary>
internal sealed class PublishRequest : IAsyncApiRequest<ApiCallContext, PublishRequest, bool>
{
    public PublishRequest(ApiStatus2 flags)
    {
        Flags = flags;
    }

    public ApiStatus2 Flags { get; }
}
