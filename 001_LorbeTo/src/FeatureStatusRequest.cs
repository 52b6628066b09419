using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks for the status of a feature of the given call flags; answered null by a handler the flags
/// don't concern.
/// </summary>
internal sealed class FeatureStatusRequest : IBoolAsyncApiRequest<ApiCallContext, FeatureStatusRequest>
{
    public FeatureStatusRequest(ApiStatus2 flags)
    {
        Flags = flags;
    }

    public ApiStatus2 Flags { get; }

    /// <summary>
    /// The same flags, read by the decorator that shortens long calls.
    /// </summary>
    public ApiStatus2 Duration => Flags;
}
