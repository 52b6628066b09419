using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entries of the wallet, session, staking and claim handlers (moved from JsonContexts.Pending.cs as each came in).
/// </summary>
internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<SessionHandler.SessionRequest>> SessionRequest => GetTypeInfo<JsonContainer<SessionHandler.SessionRequest>>();
}
