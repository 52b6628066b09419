using VelvoTix.Common.Interfaces;

/// <summary>An HD network of the bitcoin family (NetworkAddressProvider).</summary>
internal interface IBlockchainNetwork : Network2
{
}
