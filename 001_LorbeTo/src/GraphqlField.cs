/// <summary>
/// An empty GraphQL body or answer item: the calls that send it carry no variables, and the answers
/// read as it are not inspected.
/// </summary>
internal sealed class GraphqlField
{
}
