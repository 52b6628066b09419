using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entries of the DApp session handlers (moved from JsonContexts.Pending.cs as each came in).
/// </summary>
internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<SessionApiProvider.SessionRequest>> SessionRequestContainer => GetTypeInfo<JsonContainer<SessionApiProvider.SessionRequest>>();

    public JsonTypeInfo<JsonContainer<VerifyAccountHandler.VerifyAccountBody>> VerifyAccountBody => GetTypeInfo<JsonContainer<VerifyAccountHandler.VerifyAccountBody>>();
}
