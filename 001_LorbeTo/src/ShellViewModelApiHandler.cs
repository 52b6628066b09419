using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Extensions;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Interfaces;

internal sealed class ShellViewModelApiHandler : IApiHandlerComponent<IViewModelManager, GetShellViewModelRequest, IShell>,
    ISupportApiHandlerComponent<IViewModelManager, GetShellViewModelRequest>
{
    /// <summary>
    /// Picks the shell for a request: a popup when the marker check passes, otherwise a bottom
    /// sheet, otherwise null so other handlers can answer.
    /// </summary>
    public IShell? TryInvoke(GetShellViewModelRequest request, IViewModelManager viewModelManager, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        // The popup test runs first, so a request that qualifies for both shells always gets the
        // popup.
        if (request.Request is IRequestMarker marker && marker.IsPopup())
        {
            // Drop-down only applies when the request is also a section marker; otherwise it stays
            // false.
            bool isDropDown = request.Request is ISectionMarker section && section.IsDropDown();
            return new IPopupViewModel(IDordelixService<IDordelixApplication>.Instance.GetShellHandlers(request.Request, metadata, cancellationToken).ToItemOrArrayDispose(), null)
            {
                IsDropDown = isDropDown,
                IsFullWidth = marker.IsFullWidth()
            };
        }

        if (request.Request is IBottomSheetRequest bottomSheetRequest && bottomSheetRequest.IsBottomSheet)
        {
            // Modal only when the request also implements the modal section interface and reports
            // IsModal.
            bool isModal = bottomSheetRequest is IModalSectionRequest modalRequest && modalRequest.IsModal;
            return new BottomSheetShellViewModel(IDordelixService<IDordelixApplication>.Instance.GetShellHandlers(request.Request, metadata, cancellationToken).ToItemOrArrayDispose(), null)
            {
                IsModal = isModal
            };
        }

        return null;
    }
}
