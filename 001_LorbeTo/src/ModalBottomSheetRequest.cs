/*
 * A stateless section request reached only through Instance, since the constructor is private. It
 * always reports itself as both a bottom sheet and modal.
 */
using VelvoTix.CompositeUI.Interfaces;

internal sealed class ModalBottomSheetRequest : ISectionApiRequest<ModalBottomSheetRequest, bool>, IBottomSheetRequest, IModalSectionRequest, ISectionPresentation
{
    public static readonly ModalBottomSheetRequest Instance = new ModalBottomSheetRequest();

    private ModalBottomSheetRequest()
    {
    }

    public bool IsBottomSheet => true;

    public bool IsModal => true;
}
