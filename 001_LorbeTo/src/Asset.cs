/// <summary>
/// The asset an API answer names (a staking pool's, an activity's), as the answer carries it.
/// </summary>
internal sealed partial class Asset
{
    public string? Id { get; init; }

    /// <summary>The asset's name.</summary>
    public string? Name { get; init; }

    public string? Symbol { get; init; }

    // The collection and token an answer's asset is.
    public long CollectionId { get; init; }

    public string? TokenId { get; init; }
}
