/*
 * A stateless section request shared through Instance, the only instance the private constructor
 * allows. It always reports itself as a bottom sheet.
 */
using VelvoTix.CompositeUI.Interfaces;

internal sealed class BottomSheetSectionRequest2 : ISectionApiRequest<BottomSheetSectionRequest2, ApiTextRequest>, IBottomSheetRequest
{
    public static readonly BottomSheetSectionRequest2 Instance = new BottomSheetSectionRequest2();

    private BottomSheetSectionRequest2()
    {
    }

    public bool IsBottomSheet => true;
}
