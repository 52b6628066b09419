/*
 * A section request tied to a non-null owning project model. IsBottomSheet is constant true, so
 * every instance marks its section as a bottom sheet.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class BottomSheetSectionRequest : ISectionApiRequest<BottomSheetSectionRequest, Unit>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, IBottomSheetRequest
{
    public BottomSheetSectionRequest(ProjectModel owner)
    {
        Should.NotBeNull(owner, nameof(owner));
        Owner = owner;
    }

    #region Properties

    public ProjectModel Owner { get; }

    public bool IsBottomSheet => true;

    #endregion
}
