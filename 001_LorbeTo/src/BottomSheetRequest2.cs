/*
 * Stateless section request that always reports IsBottomSheet as true. Its constructor is private,
 * so the static Instance is the only object ever created.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed partial class BottomSheetRequest2 : ISectionApiRequest<BottomSheetRequest2, ApiTextRequest>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, IBottomSheetRequest
{
    public static readonly BottomSheetRequest2 Instance;

    static BottomSheetRequest2()
    {
        // The static constructor builds the shared Instance once, before the type is first used.
        Instance = new BottomSheetRequest2();
    }

    private BottomSheetRequest2()
    {
    }

    public bool IsBottomSheet => true;
}
