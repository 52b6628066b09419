/// <summary>
/// The variables of a GraphQL request that RequestJsonContext writes
/// (GraphQlRequest&lt;BodyVariables&gt;); its metadata in the first commit describes none of its members.
/// </summary>
internal sealed class BodyVariables
{
}
