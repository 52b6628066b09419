using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The call the API handlers describe: the handler names the endpoint (an id under the wallet
/// API's base address), the request body and the JSON metadata of both directions; the body goes
/// out as {"params": …} through the API service's HTTP components (ApiRequest5), and the answer is
/// read with the response metadata and handed back to the handler.
/// </summary>
internal static class ApiCall
{
    public static async ValueTask<TResult> InvokeAsync<TBody, TResponse, TResult>(ApiOwner owner, string endpoint, TBody body,
        JsonTypeInfo<JsonContainer<TBody>> bodyType, JsonTypeInfo<TResponse> responseType, EnumFlags<ApiFlags> flags,
        Func<TResponse, ValueTask<TResult>> read, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var baseUrl = await owner.TryInvoke(new GraphQlRequest(ApiStatus.Default), metadata, cancellationToken).ConfigureAwait(false);
        var content = JsonSerializer.Serialize(new JsonContainer<TBody>(body), bodyType);
        // Each call waits for the version check (ydb, ApiInitializationDecorator) unless its handler exempts it (ydc).
        using var response = await owner.TryInvoke(new ApiRequest5($"{baseUrl.TrimEnd('/')}/{endpoint}", RequestMethod.Post, content, flags | ApiFlags.ydb), metadata, cancellationToken)
            .ConfigureAwait(false);
        return await read(JsonSerializer.Deserialize(response.Body, responseType)!).ConfigureAwait(false);
    }
}
