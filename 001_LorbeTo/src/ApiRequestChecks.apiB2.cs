/// <summary>
/// The network checks of the staking, pool and reward handlers.
/// </summary>
internal static partial class ApiRequestChecks
{
    /// <summary>Whether the request is on the main substrate network (IsMainNetwork of its network).</summary>
    public static bool awii(INetworkRequest request) => IsMainNetwork(request.Network);

    /// <summary>Whether the request is on the test substrate network (IsTestNetwork of its network).</summary>
    public static bool awij(INetworkRequest request) => IsTestNetwork(request.Network);
}

internal static partial class ApiRequestChecks
{
    /// <summary>Whether the confirmation request carries a wallet code.</summary>
    public static bool HasWalletCode(WalletConfirmationRequest request) => !string.IsNullOrEmpty(request.WalletCode);

    /// <summary>Whether the confirmation request carries a confirmation code.</summary>
    public static bool HasConfirmationCode(WalletConfirmationRequest request) => !string.IsNullOrEmpty(request.ConfirmationCode);
}
