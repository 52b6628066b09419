/*
 * Immutable request that carries an account request and an optional Network2 context, and reports
 * no request or response flags of its own.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;

internal sealed class AddressRequest5 : ApiRequestBase, BaseAddressRequest, IApiRequestBase, IAsyncApiRequestBase,
    IApiRequestBase<ApiContext, AddressRequest5, ValueTask<VelvoTix.Collections.PooledReadOnlyList<Address>>>
{
    private readonly AccountApiRequest _request;
    private readonly Network2? _context;

    public AddressRequest5(AccountApiRequest request, Network2? context = null)
    {
        // A null request is rejected here, so Data never returns null.
        Should.NotBeNull(request, "request");
        _request = request;
        _context = context;
    }

    /// <summary>
    /// Returns a new instance with the same account request instead of changing this one; passing
    /// null clears the context.
    /// </summary>
    public AddressRequest5 WithContext(Network2? context) => new(_request, context);

    public EnumFlags<RequestFlags> RequestFlags => default;

    public EnumFlags<AddressType> ResponseFlags => default;

    public Network2? Context => _context;

    /// <summary>The account data the addresses are made from.</summary>
    public AccountApiRequest Data => _request;
}
