// The configuration's ApiCacheKeyComponent: the first commit's JSON metadata gives that place a body
// whose parts are three objects and five lists of their own entries, and no answer type of its own
// (a text answer), the shape of this handler's diagnostics report. One class under two names.
global using ApiCacheKeyComponent = DiagnosticsApiHandler;

using System;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Sends a DiagnosticsReport to the wallet API and returns the string the API answers; the nested
/// classes are the report's immutable JSON shapes.
/// </summary>
internal sealed class DiagnosticsApiHandler : IApiHandlerComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, WalletSyncApiRequest, ValueTask<string>>
{
    public DiagnosticsApiHandler()
    {
    }

    /// <summary>
    /// Sends the wallet API the request's diagnostics report and gives the text it answers.
    /// </summary>
    public ValueTask<string> TryInvoke(WalletSyncApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Flags begin at their default value, and CreateReport receives them by ref without
        // changing them.
        var flags = default(EnumFlags<ApiFlags>);
        // CreateReport sets the endpoint id and the request and response JSON type infos through
        // out parameters. These must match the body type and the ApiResponse3<ApiResult4<string>>
        // that GetResultValue reads.
        var body = CreateReport(request, out var id, out var requestType, out var responseType, ref flags);
        // The lambda captures owner, request, metadata and token so the response callback still
        // has them when the call completes.
        return ApiCall.InvokeAsync(owner, id, body, requestType, responseType, flags, response => GetResultValue(owner, request, response, metadata, cancellationToken),
            metadata, cancellationToken);
    }

    /// <summary>
    /// Accepts every request and leaves message untouched.
    /// </summary>
    public ApiStatus CheckRequest(WalletSyncApiRequest request, ref string message) => ApiStatus.Ok;

    /// <summary>
    /// The report goes to the wallet API's diagnostics endpoint, as the request carries it.
    /// </summary>
    public DiagnosticsReport CreateReport(WalletSyncApiRequest request, out string id, out JsonTypeInfo<JsonContainer<DiagnosticsReport>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<string>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // Every request uses the same endpoint id.
        id = "diagnostics";
        requestTypeInfo = JsonContexts.GetDefault().DiagnosticsReportContainer;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4String;
        // The body is whatever the request's GetReport gives; nothing here builds or checks it.
        return request.GetReport();
    }

    /// <summary>
    /// Returns an already completed ValueTask holding the result's Data; owner, request, metadata
    /// and token are not used.
    /// </summary>
    public ValueTask<string> GetResultValue(ApiOwner owner, WalletSyncApiRequest request, ApiResponse3<ApiResult4<string>> response, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Assumes GetResult(null) returns a non-null result holding the string.
        return new ValueTask<string>(response.GetResult(null).Data);
    }

    public sealed class ExceptionInfo
    {
        /// <summary>
        /// System.Text.Json binds constructor parameters to properties of the same name, so the
        /// parameter names must keep matching the property names.
        /// </summary>
        [JsonConstructor]
        public ExceptionInfo(string message, DateTime occurred)
        {
            Message = message;
            // Occurred keeps the value ValueConverter.ToUtc gives for the input, not the raw
            // deserialized time.
            Occurred = ValueConverter.ToUtc(occurred);
        }

        public string Message { get; }

        public DateTime Occurred { get; }
    }

    public sealed class DeviceInfo
    {
        [JsonConstructor]
        public DeviceInfo(string apiVersion, bool wiFiEnabled, string model)
        {
            ApiVersion = apiVersion;
            WiFiEnabled = wiFiEnabled;
            Model = model;
        }

        public string ApiVersion { get; }

        public bool WiFiEnabled { get; }

        public string Model { get; }
    }

    /// <summary>
    /// Unlike its sibling types it carries no JsonConstructor attribute.
    /// </summary>
    public sealed class AddressEntry
    {
        public AddressEntry(string address, string kind, string? label)
        {
            Address = address;
            Kind = kind;
            // A null label becomes an empty string, so Label is never null.
            Label = label ?? string.Empty;
        }

        public string Label { get; }

        public string Address { get; }

        public string Kind { get; }
    }

    /// <summary>
    /// Top-level report body with three arrays (queries, wallets, exceptions) plus one device
    /// object and one preferences object; each wallet nests its own address and public key arrays.
    /// </summary>
    public sealed class DiagnosticsReport
    {
        [JsonConstructor]
        public DiagnosticsReport(QueryStatistics[] queries, WalletInfo[] wallets, ExceptionInfo[] exceptions, DeviceInfo device, PreferencesInfo preferences)
        {
            Queries = queries;
            Wallets = wallets;
            Exceptions = exceptions;
            Device = device;
            Preferences = preferences;
        }

        public QueryStatistics[] Queries { get; }

        public WalletInfo[] Wallets { get; }

        public ExceptionInfo[] Exceptions { get; }

        public DeviceInfo Device { get; }

        public PreferencesInfo Preferences { get; }
    }

    /// <summary>
    /// Received and Requested are 64-bit counts and StatusCode is a 32-bit integer; nothing here
    /// checks their ranges.
    /// </summary>
    public sealed class QueryStatistics
    {
        [JsonConstructor]
        public QueryStatistics(string query, long received, long requested, int statusCode)
        {
            Query = query;
            Received = received;
            Requested = requested;
            StatusCode = statusCode;
        }

        public string Query { get; }

        public long Received { get; }

        public long Requested { get; }

        public int StatusCode { get; }
    }

    public sealed class PreferencesInfo
    {
        [JsonConstructor]
        public PreferencesInfo(string locale, string currency)
        {
            Locale = locale;
            Currency = currency;
        }

        public string Locale { get; }

        public string Currency { get; }
    }

    public sealed class PublicKeyEntry
    {
        [JsonConstructor]
        public PublicKeyEntry(string path, string key)
        {
            Path = path;
            Key = key;
        }

        public string Path { get; }

        public string Key { get; }
    }

    /// <summary>
    /// Groups one wallet's name with its addresses and public keys; the arrays are stored as given,
    /// not copied.
    /// </summary>
    public sealed class WalletInfo
    {
        [JsonConstructor]
        public WalletInfo(string name, AddressEntry[] addresses, PublicKeyEntry[] publicKeys)
        {
            Name = name;
            Addresses = addresses;
            PublicKeys = publicKeys;
        }

        public string Name { get; }

        public AddressEntry[] Addresses { get; }

        public PublicKeyEntry[] PublicKeys { get; }
    }
}
