using VelvoTix.Enums;

/// <summary>
/// The chain info under the names the version check (ApiInitializationDecorator) and the
/// connectivity checks read: ymz is the chain's supported flags (NetworkFlags.npk among them marks
/// the app as outdated), yng the update notices that go with it.
/// </summary>
internal sealed partial class ChainInfo
{
    public EnumFlags<NetworkFlags> ymz => SupportedFlags;

    /// <summary>
    /// The app-update notices, each a message and the link to the update; the remote
    /// configuration's answer carries none yet, so it is null unless set.
    /// </summary>
    public IReadOnlyList<bnr>? yng { get; init; }

    /// <summary>An app-update notice: its message (ynl) and the link that opens the update (ynm).</summary>
    public readonly struct bnr
    {
        public bnr(string? message, string? link)
        {
            ynl = message;
            ynm = link;
        }

        public string? ynl { get; }

        public string? ynm { get; }
    }
}
