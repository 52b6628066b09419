using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks whether a feature of the given call flags is available; answered null by a handler the
/// flags don't concern.
/// </summary>
internal sealed class FeatureRequest : IBoolAsyncApiRequest<ApiCallContext, FeatureRequest>
{
    public FeatureRequest(ApiStatus2 flags)
    {
        Flags = flags;
    }

    public ApiStatus2 Flags { get; }

    /// <summary>
    /// The same flags, read by the decorator that shortens long calls.
    /// </summary>
    public ApiStatus2 Duration => Flags;
}
