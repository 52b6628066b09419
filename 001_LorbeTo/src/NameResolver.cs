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

    /// <summary>Whether the address item is on Polkadot, the app's primary substrate network.</summary>
    public static bool IsPolkadotSection(ItemViewModel4 section) => ShellRefreshHelper.IdEquals<string>(section.Network, AssetKinds.Primary);

    /// <summary>Whether the address item is an EVM (Ethereum-format) address.</summary>
    public static bool IsEthereumSection(ItemViewModel4 section) => section.Address.Flags.HasFlag(AddressFlags.Evm);
}
