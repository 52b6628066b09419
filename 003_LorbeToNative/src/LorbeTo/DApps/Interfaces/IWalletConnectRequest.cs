using LorbeTo.Native;

namespace LorbeTo.DApps.Interfaces
{
    /// <summary>
    /// Contract for a single pending dApp request, shared by the app code and the Android-backed
    /// request type that implements it.
    /// </summary>
    public interface IWalletConnectRequest
    {
        /// <summary>
        /// Gets the request id of the request provided by walletconnect.
        /// </summary>
        string RequestId { get; }
        /// <summary>
        /// Numeric id, separate from the string RequestId; the session's reject and respond calls
        /// take this long value.
        /// </summary>
        long Id { get; }
        string Network { get; }
        string Method { get; }
        string Payload { get; }
    }
}
