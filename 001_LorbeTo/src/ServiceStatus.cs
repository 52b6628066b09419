/// <summary>
/// The connect service's answer to a session connect (ServiceHandler): the session, its state, the
/// DApp that asked (its id, name, description, url and logo), when the session expires and the
/// service's error.
/// </summary>
internal sealed class ServiceStatus
{
    public ServiceStatus(string id, ServiceStatusKind status, string? appId, string? appName, string? description, string? webhook,
        string? logoUri, DateTime? expireTimestamp, string? error)
    {
        Id = id;
        Status = status;
        AppId = appId;
        AppName = appName;
        Description = description;
        Webhook = webhook;
        LogoUri = logoUri;
        ExpireTimestamp = expireTimestamp;
        Error = error;
    }

    public string Id { get; }

    public ServiceStatusKind Status { get; }

    public string? AppId { get; }

    public string? AppName { get; }

    public string? Description { get; }

    public string? Webhook { get; }

    public string? LogoUri { get; }

    public DateTime? ExpireTimestamp { get; }

    public string? Error { get; }
}
