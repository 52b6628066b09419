using VelvoTix.App.Interfaces;

internal static partial class ApplicationHelper
{
    /// <summary>GetChainInfoAsync under the name the version-check decorator calls it.</summary>
    public static ValueTask<ChainInfo?> etq(IDordelixApplication application, CancellationToken cancellationToken) =>
        GetChainInfoAsync(application, cancellationToken);
}
