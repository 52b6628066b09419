using VelvoTix.Enums;

/// <summary>
/// The app's storage features. Each feature keeps its own SQLite database file, named after the
/// feature, in the storage folder; a session holds the databases of the features it names.
/// </summary>
internal sealed class ApiFeature : FlagsEnumBase<ApiFeature, int>
{
    public static readonly ApiFeature Read = new(1 << 0, nameof(Read));

    public static readonly ApiFeature Write = new(1 << 1, nameof(Write));

    public static readonly ApiFeature Accounts = new(1 << 2, nameof(Accounts));

    public static readonly ApiFeature Wallets = new(1 << 3, nameof(Wallets));

    public static readonly ApiFeature WalletsRead = new(1 << 4, nameof(WalletsRead));

    public static readonly ApiFeature WalletsManagement = new(1 << 5, nameof(WalletsManagement));

    public static readonly ApiFeature AddressesManagement = new(1 << 6, nameof(AddressesManagement));

    private ApiFeature(int value, string name) : base(value, value, name)
    {
    }
}
