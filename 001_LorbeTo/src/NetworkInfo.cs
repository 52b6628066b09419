using Singulink.Numerics;

/// <summary>
/// What an address needs to sign on a substrate chain, as of now: the runtime's spec and
/// transaction versions, the genesis and latest block hashes and number, the address's free
/// balance and next nonce, and the chain's existential and listing deposits, in the coin's unit.
/// </summary>
internal sealed record NetworkInfo(uint SpecVersion, uint TxnVersion, string GenesisHash, string BlockHash, BigDecimal Balance, uint Nonce, BigDecimal Deposit,
    ulong BlockNumber, BigDecimal? ListingDeposit);
