/*
 * Singleton request for a non-modal bottom-sheet section; the private constructor makes Instance
 * the only instance.
 */
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class BottomSheetRequest : ISectionApiRequest<BottomSheetRequest, Disposable<ApiHandle>>, IBottomSheetRequest, IModalSectionRequest, ISectionPresentation
{
    public static readonly BottomSheetRequest Instance = new BottomSheetRequest();

    private BottomSheetRequest()
    {
    }

    public bool IsBottomSheet => true;

    public bool IsModal => false;
}
