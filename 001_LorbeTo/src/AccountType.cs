using VelvoTix.Enums;

/// <summary>
/// Where a secret of the security service (ApiCallContext) is kept, and how it came there: in the
/// device's own key store (Local), behind the user's password (Standard), in secure or persistent
/// storage, or brought in from another wallet (Imported).
/// </summary>
internal sealed class AccountType : FlagsEnumBase<AccountType, int>
{
    public static readonly AccountType Local = new(1 << 0, nameof(Local));

    public static readonly AccountType Imported = new(1 << 1, nameof(Imported));

    public static readonly AccountType Standard = new(1 << 2, nameof(Standard));

    public static readonly AccountType Secure = new(1 << 3, nameof(Secure));

    public static readonly AccountType Persistent = new(1 << 4, nameof(Persistent));

    private AccountType(int value, string name) : base(value, value, name)
    {
    }
}
