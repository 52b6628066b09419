using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// Ties the disposable to the owner: it is disposed when the owner is (at once if the owner already is).
    /// </summary>
    public static void DisposeWith(this IDisposable disposable, ISupportDisposeCallback owner, IReadOnlyMetadataContext? metadata = null) =>
        owner.RegisterDisposeToken(ActionToken.FromDisposable(disposable));
}
