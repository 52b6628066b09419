/// <summary>
/// One address's balances in the migration: how many assets and projects of a state it holds on
/// the app's main network, and the state of each.
/// </summary>
internal sealed class MigrationEntry
{
    public MigrationEntry(Network2? network, int assetCount, int projectCount, MigrationState projectState, MigrationState assetState)
    {
        Network = network;
        AssetCount = assetCount;
        ProjectCount = projectCount;
        ProjectState = projectState;
        AssetState = assetState;
    }

    public Network2? Network { get; }

    public int AssetCount { get; }

    public int ProjectCount { get; }

    public MigrationState ProjectState { get; }

    public MigrationState AssetState { get; }

    /// <summary>The number of coins the entry moves: its assets and its projects.</summary>
    public int GetCount() => AssetCount + ProjectCount;
}
