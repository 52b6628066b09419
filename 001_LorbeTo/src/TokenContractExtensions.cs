/// <summary>
/// TokenContract.LoadFromString under the name the address lookup (AddressLookupHandler) calls it.
/// </summary>
internal static class TokenContractExtensions
{
    public static Address? __ndb5f004fcf359583c0087aa6(this TokenContract contract, ReadOnlySpan<char> value) => contract.LoadFromString(value);
}
