using VelvoTix.Common.Interfaces;

internal static partial class NameResolver
{
    /// <summary>
    /// The identity an account is known by in the wallet list: the wallet's own id.
    /// </summary>
    public static IHasId<string> GetName(Wallet account) => account;

    /// <summary>
    /// The name the user gave the address, else defaultValue ("Address.GetNameOrDefault()").
    /// </summary>
    public static LorbeTo.Localization.LocalizedString GetNameOrDefault(Address address, string? defaultValue) => ApiRequestChecks.GetNameOrDefault(address, defaultValue);
}
