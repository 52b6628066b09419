using System.Text;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;

/// <summary>
/// An HTTP call of the app's API service (ApiOwner): its components add headers, authorize and log
/// it, and the sending component answers it with an ApiResponse.
/// </summary>
internal class ApiRequest5 : HttpRequestData, IApiRequestBase<ApiOwner, ApiRequest5, ValueTask<ApiResponse>>
{
    public ApiRequest5(string url, RequestMethod method, byte[]? body, EnumFlags<ApiFlags> flags) : base(0, body, url, method, flags)
    {
    }

    public ApiRequest5(string url, RequestMethod method, string? content, EnumFlags<ApiFlags> flags)
        : this(url, method, content == null ? null : Encoding.UTF8.GetBytes(content), flags)
    {
    }

    public EnumFlags<ApiFlags> Flag => Flags;

    public string Uri() => Url;

    public new RequestMethod Method() => base.Method;

    /// <summary>
    /// The scheme and host the call goes to, as the logs show it.
    /// </summary>
    public string GetOrigin() => System.Uri.TryCreate(Url, UriKind.Absolute, out var uri) ? uri.GetLeftPart(UriPartial.Authority) : Url;

    public void SetHeader(string name, string value) => Headers.GetOrAddValueRef(name) = value;
}
