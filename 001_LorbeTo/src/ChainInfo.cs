using Singulink.Numerics;
using VelvoTix.Enums;

/// <summary>
/// What the app's remote configuration says about the chain: the features it supports, its
/// support links, settings, realtime channel, token migrations, announcements, socials and
/// staking. ConfigApiHandler builds it; the application keeps it in AppMetadataKeys.ChainInfo.
/// </summary>
internal sealed partial class ChainInfo
{
    public ChainInfo(EnumFlags<NetworkFlags> supportedFlags, SupportLinks links, ConfigSettings settings, string networkId, PusherInfo pusher,
        TransferOptions[] transfers, Announcement[]? announcements, ConditionDescriptor[]? socials, StakingInfo staking)
    {
        SupportedFlags = supportedFlags;
        Links = links;
        Settings = settings;
        NetworkId = networkId;
        Pusher = pusher;
        Transfers = transfers;
        Announcements = announcements;
        Socials = socials;
        Staking = staking;
    }

    public EnumFlags<NetworkFlags> SupportedFlags { get; }

    public SupportLinks Links { get; }

    public ConfigSettings Settings { get; }

    /// <summary>
    /// The id of the app's main network, the chain the configuration names.
    /// </summary>
    public string NetworkId { get; }

    public PusherInfo Pusher { get; }

    public TransferOptions[] Transfers { get; }

    public Announcement[]? Announcements { get; }

    public ConditionDescriptor[]? Socials { get; }

    public StakingInfo Staking { get; }

    public sealed class ConfigSettings
    {
        public ConfigSettings(short clearTime, int timeDelta, string[] trustedHosts)
        {
            ClearTime = clearTime;
            TimeDelta = timeDelta;
            TrustedHosts = trustedHosts;
        }

        /// <summary>
        /// The seconds after which the configuration is fetched again; 0 never.
        /// </summary>
        public short ClearTime { get; }

        public int TimeDelta { get; }

        /// <summary>
        /// The hosts whose pages (and their subdomains' pages) are opened without a warning.
        /// </summary>
        public string[] TrustedHosts { get; }
    }

    public sealed class PusherInfo
    {
        public PusherInfo(string key, string cluster, string channel)
        {
            Key = key;
            Cluster = cluster;
            Channel = channel;
        }

        public string Key { get; }

        public string Cluster { get; }

        public string Channel { get; }
    }

    public sealed class TransferOptions
    {
        public TransferOptions(string coinFrom, string coinTo, string addressId, decimal rate, bool isRequired, int estimatedClaimTime)
        {
            CoinFrom = coinFrom;
            CoinTo = coinTo;
            AddressId = addressId;
            Rate = rate;
            IsRequired = isRequired;
            EstimatedClaimTime = estimatedClaimTime;
        }

        public string CoinFrom { get; }

        public string CoinTo { get; }

        public string AddressId { get; }

        public decimal Rate { get; }

        public bool IsRequired { get; }

        public int EstimatedClaimTime { get; }
    }

    public sealed class SupportLinks
    {
        public SupportLinks(string migrationSupportUrl, string migrationCollectibleSupportUrl, string migrationTcUrl, string managingPoolsUrl,
            string stakingExchangeOffersUrl, string autoChangeAddressSupportUrl, string degensUrl, string infusionSupportUrl, string[] dappRpcUrls)
        {
            MigrationSupportUrl = migrationSupportUrl;
            MigrationCollectibleSupportUrl = migrationCollectibleSupportUrl;
            MigrationTcUrl = migrationTcUrl;
            ManagingPoolsUrl = managingPoolsUrl;
            StakingExchangeOffersUrl = stakingExchangeOffersUrl;
            AutoChangeAddressSupportUrl = autoChangeAddressSupportUrl;
            DegensUrl = degensUrl;
            InfusionSupportUrl = infusionSupportUrl;
            DappRpcUrls = dappRpcUrls;
        }

        public string MigrationSupportUrl { get; }

        public string MigrationCollectibleSupportUrl { get; }

        public string MigrationTcUrl { get; }

        public string ManagingPoolsUrl { get; }

        public string StakingExchangeOffersUrl { get; }

        public string AutoChangeAddressSupportUrl { get; }

        public string DegensUrl { get; }

        public string InfusionSupportUrl { get; }

        public string[] DappRpcUrls { get; }
    }

    public sealed class StakingInfo
    {
        public StakingInfo(string coinId, int eraDays, int eraBlocks, BigDecimal existentialDeposit, string supportUrl, string termsUrl,
            int maxPoolValidatorsCount, decimal maxExchangeSpread)
        {
            CoinId = coinId;
            EraDays = eraDays;
            EraBlocks = eraBlocks;
            ExistentialDeposit = existentialDeposit;
            SupportUrl = supportUrl;
            TermsUrl = termsUrl;
            MaxPoolValidatorsCount = maxPoolValidatorsCount;
            MaxExchangeSpread = maxExchangeSpread;
        }

        public string CoinId { get; }

        public int EraDays { get; }

        /// <summary>
        /// The era in 6-second blocks.
        /// </summary>
        public int EraBlocks { get; }

        public BigDecimal ExistentialDeposit { get; }

        public string SupportUrl { get; }

        public string TermsUrl { get; }

        public int MaxPoolValidatorsCount { get; }

        public decimal MaxExchangeSpread { get; }
    }

    public sealed class Announcement
    {
        public Announcement(string id, string title, string url, bool dismissible, string background, string icon, AnnouncementSource source)
        {
            Id = id;
            Title = title;
            Url = url;
            Dismissible = dismissible;
            Background = background;
            Icon = icon;
            Source = source;
        }

        public string Id { get; }

        public string Title { get; }

        public string Url { get; }

        public bool Dismissible { get; }

        public string Background { get; }

        public string Icon { get; }

        public AnnouncementSource Source { get; }
    }

    // What the version check (ApiInitializationDecorator) and the connectivity checks read besides
    // SupportedFlags (NetworkFlags.npk among them marks the app as outdated): UpdateNotices, the
    // update notices that go with it.
    /// <summary>
    /// The app-update notices, each a message and the link to the update; the remote
    /// configuration's answer carries none yet, so it is null unless set.
    /// </summary>
    public IReadOnlyList<UpdateNotice>? UpdateNotices { get; init; }

    /// <summary>An app-update notice: its message and the link that opens the update.</summary>
    public readonly struct UpdateNotice
    {
        public UpdateNotice(string? message, string? link)
        {
            Message = message;
            Link = link;
        }

        public string? Message { get; }

        public string? Link { get; }
    }
}
