/*
 * Packages an address, checked for null at construction, and a coin of options that may be null
 * into a section request with a bool result that always reports itself as a bottom sheet.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class BottomSheetRequest4 : ISectionApiRequest<BottomSheetRequest4, bool>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, IBottomSheetRequest
{
    public BottomSheetRequest4(Address address, Coin options)
    {
        Should.NotBeNull(address, "address");
        Address = address;
        Options = options;
    }

    public Address Address { get; private set; }

    public Coin Options { get; }

    public bool IsBottomSheet => true;
}
