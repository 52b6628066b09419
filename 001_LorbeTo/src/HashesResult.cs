/// <summary>
/// The transaction hashes an API answered, in the order it gave them.
/// </summary>
internal sealed class HashesResult
{
    public HashesResult(string[] hashes)
    {
        Hashes = hashes;
    }

    public string[] Hashes { get; }
}
