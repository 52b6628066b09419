using VelvoTix.Enums;

/// <summary>
/// What an entry of a network's endpoint list is, as the API names it: a node to send calls to or
/// an explorer. GetByName throws for a name that is not listed.
/// </summary>
internal sealed class EndpointKind : EnumBase<EndpointKind, int>
{
    public static readonly EndpointKind Rpc = new(1, "rpc");

    public static readonly EndpointKind Explorer = new(2, "explorer");

    private EndpointKind(int value, string name) : base(value, name)
    {
    }
}
