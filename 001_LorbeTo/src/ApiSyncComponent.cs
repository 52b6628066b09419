/// <summary>
/// The NFT and token list handler (ApiComponent2.cs, ApiSyncComponent.PageLoaders.cs) under the names the
/// API contexts (RequestJsonContext/ResultJsonContext) give the GraphQL bodies it sends and reads.
/// </summary>
internal sealed partial class ApiSyncComponent
{
    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class BodyVariables
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class QueryVariables
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class RequestPayload
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class ResultVariables
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class VariablesContainer
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class Branch
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class BwjPayload
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class BwnPayload
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class BxoPayload
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class BxqPayload
    {
    }
}
