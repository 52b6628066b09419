/*
 * Section request shown as a modal bottom sheet that carries a raw byte payload and resolves to a
 * disposable handle; both presentation flags are always true.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class BottomSheetModalRequest : ISectionApiRequest<BottomSheetModalRequest, Disposable<ApiHandle>>, IApiRequestBase, IAsyncApiRequestBase, IBottomSheetRequest,
    IModalSectionRequest, ISectionPresentation
{
    public BottomSheetModalRequest(byte[] data)
    {
        Data = data;
    }

    public byte[] Data { get; }

    public bool IsBottomSheet => true;

    public bool IsModal => true;
}
