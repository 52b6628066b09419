/*
 * Logging decorator around the next API handler: it logs the request's headers and body, passes
 * the call on to Components, and logs the response the same way. On failure it logs the flattened
 * exception and rethrows it. Header values whose names look sensitive are masked before logging.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Logging.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class HttpLoggingDecorator : IApiHandlerDecorator<ApiOwner, ApiRequest5, ValueTask<ApiResponse>>
{
    public ApiProviderDecoratedComponents<ApiOwner, ApiRequest5, ValueTask<ApiResponse>> Components { get; set; }

    public int Priority => 11;

    public ApiOwner Owner { get; set; }

    public async ValueTask<ApiResponse> TryInvoke(ApiRequest5 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The null-conditional call means the header and body strings are built, and the message
        // body read, only when an info logger is available.
        IDordelixService<ILogger>.Optional.Info()?.Log(BuildHeaders(request, request.GetOrigin()));
        IDordelixService<ILogger>.Optional.Info()?.Log(BuildContent(request));

        ApiResponse? result = null;
        try
        {
            result = await Components.TryInvoke(request, owner, metadata, cancellationToken).ConfigureAwait(false);

            if (result != null)
            {
                IDordelixService<ILogger>.Optional.Info()?.Log(BuildHeaders(result, request.GetOrigin()));
                IDordelixService<ILogger>.Optional.Info()?.Log(BuildContent(result));
            }

            return result!;
        }
        catch (Exception e)
        {
            ((IDisposable?)result)?.Dispose();
            IDordelixService<ILogger>.Optional.Error()?.Log(e.Flatten(false));
            throw;
        }
    }

    private static string BuildContent(HttpMessage message)
    {
        using var content = message.Read();
        var encoded = Encoding.UTF8.GetString(content.Span);

        return $"HTTP:{message.Id} - {encoded}";
    }

    private static string BuildHeaders(HttpMessage message, string baseAddress)
    {
        // Each header becomes 'name - values' and headers are joined with semicolons; for example
        // an Authorization header is written as 'Authorization - ***'.
        return $"HTTP-Headers:{message.Id}/{baseAddress} - {string.Join(";", message.ReadOnlyHeaders.Select(x => $"{x.Key} - {string.Join(",", IsSensitiveHeader(x.Key) ? "***" : x.Value)}"))}";
    }

    private static bool IsSensitiveHeader(string? name)
    {
        // Matching is a case-insensitive substring test, so names such as X-Api-Key or Set-Cookie
        // are masked too.
        return name is not null && (name.Contains("auth", StringComparison.OrdinalIgnoreCase) || name.Contains("token", StringComparison.OrdinalIgnoreCase) ||
                                    name.Contains("cookie", StringComparison.OrdinalIgnoreCase) || name.Contains("key", StringComparison.OrdinalIgnoreCase));
    }
}
