using VelvoTix.Enums;

/// <summary>
/// Where an address's balance stands in the asset migration, as the wallet API names it.
/// </summary>
internal sealed class MigrationState : EnumBase<MigrationState, string>
{
    /// <summary>The API does not know yet whether the balance was migrated.</summary>
    public static readonly MigrationState Unknown = new("unknown");

    /// <summary>The balance still waits for its migration.</summary>
    public static readonly MigrationState Unmigrated = new("unmigrated");

    /// <summary>The balance was migrated.</summary>
    public static readonly MigrationState Migrated = new("migrated");

    private MigrationState(string value) : base(value, value)
    {
    }
}
