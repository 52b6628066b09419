/*
 * Holds a request made of two addresses, a BigInteger amount and a byte payload. All four are set
 * once in the constructor and read back through getters.
 */
using System.Numerics;

internal sealed class AccountSignatureRequest : ApiRequestBase2, INetworkRequest
{
    #region Fields

    private readonly Address _primaryAccount;
    private readonly Address _secondaryAccount;
    private readonly BigInteger _amount;
    private readonly ReadOnlyMemory<byte> _payload;

    #endregion

    #region Constructors

    public AccountSignatureRequest(Address primaryAccount, Address secondaryAccount, BigInteger amount, ReadOnlyMemory<byte> payload)
    {
        _primaryAccount = primaryAccount;
        _secondaryAccount = secondaryAccount;
        _amount = amount;
        _payload = payload;
    }

    #endregion

    #region Properties

    public ReadOnlyMemory<byte> Payload => _payload;

    /// <summary>
    /// The network is taken from the secondary address, not the primary one, so this request
    /// reports whatever network that second account belongs to.
    /// </summary>
    public Network2 Network => GetSecondaryAccount().Network;

    #endregion

    #region Methods

    public Address GetPrimaryAccount() => _primaryAccount;

    public Address GetSecondaryAccount() => _secondaryAccount;

    public BigInteger GetAmount() => _amount;

    #endregion
}
