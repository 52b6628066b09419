/// <summary>
/// The migration state of a list of addresses: the balances whose state the API does not know
/// yet, and those still to migrate (Migrations), each keyed by the address asked.
/// </summary>
internal sealed class MigrationResult
{
    public MigrationResult(IReadOnlyDictionary<Address, MigrationEntry> pending, IReadOnlyDictionary<Address, MigrationEntry> migrations)
    {
        Pending = pending;
        Migrations = migrations;
    }

    public IReadOnlyDictionary<Address, MigrationEntry> Pending { get; }

    public IReadOnlyDictionary<Address, MigrationEntry> Migrations { get; }
}
