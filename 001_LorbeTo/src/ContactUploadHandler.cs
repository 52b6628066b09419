/*
 * Turns the items of an items request into sync records and posts them through ApiCall. TryInvoke
 * has CreateContactsBody fill in the query, the JSON type info for both directions and the flags.
 * It then hands ApiCall a callback that routes the response to CanHandle, which completes with
 * true whatever the response holds.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class ContactUploadHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent,
    ISupportRequestComponent<ApiOwner>, IComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, ItemsApiRequest, ValueTask<bool>>
{
    #region Methods

    /// <summary>
    /// Sends the wallets' changed records to the sync API (ApiHandlerCacheComponent's save).
    /// </summary>
    public ValueTask<bool> TryInvoke(ItemsApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var flags = default(EnumFlags<ApiFlags>);
        // flags starts empty and is passed by ref so the body builder can add to it; this builder
        // leaves it unchanged, so the call goes out with no flags set.
        var body = CreateContactsBody(request, out var query, out var requestTypeInfo, out var responseTypeInfo, ref flags);
        return ApiCall.InvokeAsync(owner, query, body, requestTypeInfo, responseTypeInfo, flags, response => CanHandle(owner, request, response, metadata, cancellationToken),
            metadata, cancellationToken);
    }

    public ValueTask<bool> CanHandle(ApiOwner owner, ItemsApiRequest request, ApiResponse3<ApiResult4<GraphqlField[]>> response, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Completes synchronously with true without reading the response, so the outcome handed
        // back to ApiCall does not depend on the returned fields or any error in them.
        return new ValueTask<bool>(true);
    }

    public ContactsBody CreateContactsBody(ItemsApiRequest request, out string query, out JsonTypeInfo<JsonContainer<ContactsBody>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<GraphqlField[]>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        query = "d7a2a97c-f0e7-4e83-afec-8952ecb8e216";
        requestTypeInfo = JsonContexts.GetDefault().ContactsBody;
        responseTypeInfo = JsonTypeRegistry.GetDefault().GraphqlFieldsResponse;
        var items = request.GetItems();
        // Builds one sync record per item, in the same order: the wallet's cache key, its data, the
        // data's format as the record's version and the item's version (a Unix time) as its update.
        var contacts = new SyncStateApiProvider.SyncRecord[items.Count];
        // An empty item list gives a zero-length array, and the body is still built and sent with
        // no records; a null Format or Version falls back to its type's default.
        for (var i = 0; i < items.Count; i++)
        {
            var item = items[i];
            contacts[i] = new SyncStateApiProvider.SyncRecord(item.Key, item.Data, item.Format.GetValueOrDefault(), item.Version.GetValueOrDefault());
        }

        return new ContactsBody(contacts);
    }

    public ApiStatus GetEndpoint(ItemsApiRequest request, ref string url)
    {
        return ApiStatus.Default;
    }

    #endregion

    #region Nested types

    public sealed class ContactsBody
    {
        public readonly SyncStateApiProvider.SyncRecord[] Contacts;

        [JsonConstructor]
        public ContactsBody(SyncStateApiProvider.SyncRecord[] contacts)
        {
            Contacts = contacts;
        }
    }

    #endregion
}
