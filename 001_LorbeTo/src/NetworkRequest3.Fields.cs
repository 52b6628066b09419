// The field of NetworkRequest3, which its constructor in NetworkRequest3.cs sets.
internal readonly partial struct NetworkRequest3
{
    private readonly Network2 network;
}
