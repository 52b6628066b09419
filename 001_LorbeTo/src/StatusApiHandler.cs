/*
 * Answers three request types, and only local accounts get a real answer. The visibility request
 * returns true for a local account and false for any other. The activity and section requests both
 * build a handle from the request's key and address and differ only in the flag passed to
 * CreateHandle. For non-local accounts they return a default result. HasStoredKey asks native
 * storage about a key name formatted from 'e' and the given key.
 */
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Native;
using VelvoTix.Api.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class StatusApiHandler :
    IApiHandlerComponent<ApiCallContext, VisibilityRequest, ValueTask<bool?>>,
    IApiHandlerComponent<ApiCallContext, SectionRequest3, ValueTask<ApiHandle>>,
    IApiHandlerComponent<ApiCallContext, ActivityRequest, ValueTask<ApiHandle>>
{
    public ValueTask<ApiHandle> TryInvoke(ActivityRequest request, ApiCallContext context, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        if (request.AccountType != AccountType.Local)
            return default;

        // Passing false here and true for section requests is the only difference between the two
        // handle paths.
        return new(CreateHandle(request.Key, request.Address, false));
    }

    public ValueTask<ApiHandle> TryInvoke(SectionRequest3 request, ApiCallContext context, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        if (request.AccountType != AccountType.Local)
            return default;

        return new(CreateHandle(request.Key, request.Address, true));
    }

    public ValueTask<bool?> TryInvoke(VisibilityRequest request, ApiCallContext context, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) => new(request.AccountType == AccountType.Local);

    public static bool HasStoredKey(string key) => NativeCryptoUtils.ContainsKey(KeyNames.Format('e', key));
}
