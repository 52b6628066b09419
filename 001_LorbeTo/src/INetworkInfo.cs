using System.Numerics;

/// <summary>
/// A network that reports the chain id its DApps use (EVM networks).
/// </summary>
internal interface INetworkInfo
{
    BigInteger GetChainId();
}
