using VelvoTix.Common.Interfaces;

internal static partial class NameResolver
{
    /// <summary>
    /// The identity an account is known by in the wallet list: the wallet's own id.
    /// </summary>
    public static IHasId<string> GetName(Wallet account) => account;
}
