/// <summary>
/// The collection and token an answer's asset is.
/// </summary>
internal sealed partial class Asset
{
    public long CollectionId { get; init; }

    public string? TokenId { get; init; }
}
