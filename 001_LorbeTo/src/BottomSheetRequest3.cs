/*
 * Wraps a section activity as a section request whose result is Unit and which always reports
 * itself as a bottom sheet.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class BottomSheetRequest3 : ISectionApiRequest<BottomSheetRequest3, Unit>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, IBottomSheetRequest
{
    #region Constructors

    public BottomSheetRequest3(SectionActivity activity)
    {
        Should.NotBeNull(activity);
        Activity = activity;
    }

    #endregion

    #region Properties

    public SectionActivity Activity { get; }

    public bool IsBottomSheet => true;

    #endregion
}
