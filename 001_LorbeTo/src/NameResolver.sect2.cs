internal static partial class NameResolver
{
    /// <summary>Whether the address item is on Polkadot, the app's primary substrate network.</summary>
    public static bool IsPolkadotSection(ItemViewModel4 section) => ShellRefreshHelper.IdEquals<string>(section.Network, AssetKinds.Primary);

    /// <summary>Whether the address item is an EVM (Ethereum-format) address.</summary>
    public static bool IsEthereumSection(ItemViewModel4 section) => section.Address.Flags.HasFlag(AddressFlags.Evm);
}
