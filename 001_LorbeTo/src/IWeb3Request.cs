/// <summary>
/// A request a DApp sends the wallet (connect, sign, send); its sender gets the answer.
/// </summary>
internal interface IWeb3Request : VelvoTix.Common.Interfaces.IDecorable<IWeb3Request>, VelvoTix.Common.Interfaces.IWrapper<object>
{
    // A request that decorates nothing stands for itself.
    object VelvoTix.Common.Interfaces.IWrapper<object>.Target => this;
}
