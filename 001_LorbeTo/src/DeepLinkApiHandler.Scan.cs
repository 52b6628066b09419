using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class DeepLinkApiHandler
{
    private const string ScanPrefix = "lorbeto://scan/";

    /// <summary>
    /// A scanned code comes as lorbeto://scan/ followed by its content in padded Base64; the
    /// content (UTF-8 text) is opened as a link through the application's handlers. A payload
    /// that is no padded Base64 opens nothing.
    /// </summary>
    private static async ValueTask<ISectionApiRequest?> HandleScanAsync(ApiRequest2 request, IDordelixApplication application, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var payload = request.GetUrl().Slice(ScanPrefix.Length);
        if (payload.Length == 0 || payload.Length % 4 != 0)
            return null;

        var bytes = new byte[GetBase64DecodedLength(payload.Span)];
        if (!Convert.TryFromBase64Chars(payload.Span, bytes, out var written))
            return null;

        var link = Encoding.UTF8.GetString(bytes, 0, written);
        return await application.TryInvoke<IDordelixApplication, ApiRequest2, ValueTask<ISectionApiRequest?>>(new ApiRequest2(link.AsMemory(), request.Metadata), metadata,
            cancellationToken).ConfigureAwait(false);
    }
}
