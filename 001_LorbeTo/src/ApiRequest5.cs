using System.Text;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;

/// <summary>
/// An HTTP call of the app's API service (ApiOwner): its components add headers, authorize and log
/// it, and the sending component answers it with an ApiResponse.
/// </summary>
internal class ApiRequest5 : HttpMessage, IApiRequestBase<ApiOwner, ApiRequest5, ValueTask<ApiResponse>>
{
    private readonly string _url;
    private readonly RequestMethod _method;

    public ApiRequest5(string url, RequestMethod method, byte[]? body, EnumFlags<ApiFlags> flags) : base(0, body)
    {
        _url = url;
        _method = method;
        Flags = flags;
    }

    public ApiRequest5(string url, RequestMethod method, string? content, EnumFlags<ApiFlags> flags)
        : this(url, method, content == null ? null : Encoding.UTF8.GetBytes(content), flags)
    {
    }

    public EnumFlags<ApiFlags> Flags { get; }

    public EnumFlags<ApiFlags> Flag => Flags;

    public EnumFlags<ApiFlags> blad => Flags;

    public string Uri() => _url;

    public RequestMethod Method() => _method;

    /// <summary>
    /// The scheme and host the call goes to, as the logs show it.
    /// </summary>
    public string aaph() => System.Uri.TryCreate(_url, UriKind.Absolute, out var uri) ? uri.GetLeftPart(UriPartial.Authority) : _url;

    public void SetHeader(string name, string value) => Headers.GetOrAddValueRef(name) = value;
}
