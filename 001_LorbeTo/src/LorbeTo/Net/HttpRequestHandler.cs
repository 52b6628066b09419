using System.Net.Http;
using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace LorbeTo.Net;

/// <summary>
/// Sends the API service's HTTP calls (ApiRequest5) and answers each with its ApiResponse; the
/// other components of the service decorate it (headers, authorization, logging).
/// AppConfigurationExtensions.ConfigureBalanceService adds it with its timeout.
/// </summary>
internal sealed class HttpRequestHandler : IApiHandlerComponent<BalanceService, ApiRequest5, ValueTask<ApiResponse>>,
    ISupportApiHandlerComponent<BalanceService, ApiRequest5>, IComponent<BalanceService>
{
    private readonly HttpClient _client;

    public HttpRequestHandler(long timeoutMilliseconds)
    {
        _client = new HttpClient { Timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds) };
    }

    public async ValueTask<ApiResponse> TryInvoke(ApiRequest5 request, BalanceService owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        using var message = new HttpRequestMessage(new HttpMethod(request.Method().Name), request.Uri());
        if (request.HasBody)
            message.Content = new ByteArrayContent(request.Body);
        foreach (var (name, value) in request.Headers)
        {
            // Content headers (Content-Type…) belong to the body.
            if (!message.Headers.TryAddWithoutValidation(name, value))
                message.Content?.Headers.TryAddWithoutValidation(name, value);
        }

        using var answer = await _client.SendAsync(message, cancellationToken).ConfigureAwait(false);
        var body = await answer.Content.ReadAsByteArrayAsync(cancellationToken).ConfigureAwait(false);
        var response = new ApiResponse(request.Id, (int)answer.StatusCode, body);
        foreach (var header in answer.Headers.Concat(answer.Content.Headers))
            response.Headers.GetOrAddValueRef(header.Key) = string.Join(",", header.Value);
        return response;
    }
}
