/*
 * Wraps one Uri in a request whose result is a map from string keys to DApp features.
 */
using System;
using VelvoTix.Api.Interfaces;

internal sealed class UrlRequest : ApiRequestBase2, IApiRequestBase<ApiOwner, UrlRequest, ValueTask<IReadOnlyDictionary<string, DAppFeature>>>
{
    private readonly Uri _url;

    public UrlRequest(Uri url)
    {
        _url = url;
    }

    public Uri Url => _url;
}
