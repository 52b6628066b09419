/// <summary>
/// A key a key-value request carries; a claim's key is the id of the claimed asset, its
/// collection and token ids joined ("12-7").
/// </summary>
internal readonly struct Key
{
    public Key(string id)
    {
        Id = id;
    }

    public string Id { get; }
}
