/*
 * Section request that carries an IDecorable<ApiAsset>, yields an Address, and always asks to be
 * shown as a bottom sheet. The decorable is stored exactly as passed, including null.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed partial class DecorableSectionRequest : ISectionApiRequest<DecorableSectionRequest, Address>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, IBottomSheetRequest
{
    private readonly IDecorable<ApiAsset> decorable;

    public DecorableSectionRequest(IDecorable<ApiAsset> decorable)
    {
        this.decorable = decorable;
    }

    public IDecorable<ApiAsset> Decorable => decorable;

    public bool IsBottomSheet => true;
}
