/// <summary>What the address book reads of an address item beyond its interface.</summary>
internal static class AddressItemExtensions
{
    extension(AddressItem item)
    {
        /// <summary>The wallet the address belongs to (GetWallet under the name the address book reads).</summary>
        public Wallet Label => item.GetWallet();

        /// <summary>When the item was made: a dated item's own time, else now.</summary>
        public DateTime GetCreatedAt() => item is IDatedItem dated ? dated.GetCreatedAt() : ShellRefreshHelper.GetNow();
    }
}
