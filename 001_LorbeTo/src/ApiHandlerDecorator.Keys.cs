global using adq = DisposableTargetInvocation;
global using cvk = DisposableValueInvocation;
global using ald = StringInvocation;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The wallet key half of ApiHandlerDecorator: yif opens the wallet's key (made with the given
/// secret handle when there is one), yig opens it only when it already stands. No file shows where
/// such a key is kept, so both decline with an empty handle, and the wallet's encrypt/decrypt
/// requests (adq/cvk) are then not answered by this handler.
/// </summary>
internal sealed partial class ApiHandlerDecorator
{
    private static ValueTask<Disposable<ApiHandle>> yif(Wallet owner, ApiHandle handle, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => default;

    private static ValueTask<Disposable<ApiHandle>> yig(Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => default;
}

/// <summary>
/// The names ApiHandlerDecorator reads its wallet requests by: the data to encrypt (adq.mcn) or
/// decrypt (cvk.avuo), and whether only a value already stored is asked for (ald.nth).
/// </summary>
internal static class ApiHandlerDecoratorRequestNames
{
    extension(DisposableTargetInvocation request)
    {
        public Disposable<ApiHandle> mcn => request.Resource;
    }

    extension(DisposableValueInvocation request)
    {
        public Disposable<ApiHandle> avuo => request.Resource;
    }

    public static bool nth(this StringInvocation request) => request.LowerCase;
}
