/*
 * Turns the wallet API's deserialized configuration response into one ChainInfo. GetConfigAsync
 * reads the ConfigResponse tree, which is made of the nested JSON-constructor classes below. It
 * maps the migration items, pusher settings, staking values, support URLs, announcements and
 * social entries into ChainInfo parts through the private Create helpers. It returns the result
 * already completed, with no awaiting. GetFeatureFlags converts the feature names into network
 * flags, and GetApiStatus answers Ignore for every request.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using System.Text.Json.Serialization;

internal sealed partial class ConfigApiHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent,
    ISupportRequestComponent<ApiOwner>, IComponent<ApiOwner>
{
    #region Methods

    /// <summary>
    /// Returns Ignore without looking at the request and leaves key untouched.
    /// </summary>
    public ApiStatus? GetApiStatus(ApiRequest7 request, ref string? key) => ApiStatus.Ignore;

    public ValueTask<ChainInfo> GetConfigAsync(ApiOwner owner, ApiRequest7 request, ApiResponse3<ApiResult4<ConfigResponse>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Every value below comes from this one response object.
        var configResponse = response.GetResult(null).Data;
        var config = configResponse.Config;
        // One transfer option is built per migration item, in the same order. An empty array gives
        // an empty array, not null. ConfigData's constructor already rejected a null array, so
        // Length is read directly.
        var transferOptions = new ChainInfo.TransferOptions[config.TokenMigrationData.Length];
        for (var i = 0; i < config.TokenMigrationData.Length; i++)
            transferOptions[i] = CreateTransferOptions(config.TokenMigrationData[i]);

        var settings = new ChainInfo.ConfigSettings(config.ConfigPollFrequency, config.TimeDelta, config.TrustedDomains);
        var pusher = new ChainInfo.PusherInfo(config.Pusher.Key, config.Pusher.Cluster, config.Pusher.Channel);
        var staking = config.Staking;
        // The era is 28 minutes per EraDuration unit. For example, EraDuration 90 gives 2520
        // minutes, which is 42 hours.
        var era = TimeSpan.FromMinutes(28 * staking.EraDuration);
        var urls = configResponse.Urls;
        var supportLinks = new ChainInfo.SupportLinks(urls.MigrationSupportUrl, urls.MigrationCollectibleSupportUrl, urls.MigrationTcUrl, urls.ManagingPoolsUrl,
            urls.StakingExchangeOffersUrl, urls.AutoChangeAddressSupportUrl, urls.DegensUrl, urls.InfusionSupportUrl, configResponse.DappRpcUrls.Items);
        // Both casts truncate. The 42-hour era gives (int)1.75 = 1 day, and 151200 seconds / 6 =
        // 25200.
        var stakingInfo = new ChainInfo.StakingInfo(staking.Token.CoinId, (int)era.TotalDays, (int)(era.TotalSeconds / 6d),
            ValueConverter.ParseAmount(staking.ExistentialDeposit, 18, true, true, true), urls.SupportUrl, urls.StakingTcUrl, staking.MaxPoolValidatorsCount,
            staking.MaxExchangeSpread);
        // The ValueTask wraps an already built value, so no Task is allocated. The announcements
        // and conditions arguments are null when the response had none.
        return new(new ChainInfo(configResponse.GetFeatureFlags(), supportLinks, settings, config.EthMigrationData.Chain, pusher, transferOptions,
            CreateAnnouncements(configResponse.Messages), CreateConditions(configResponse.Socials), stakingInfo));
    }

    /// <summary>
    /// Returns null, not an empty array, for both null and empty input. Each message keeps its
    /// position and is tagged as Remote.
    /// </summary>
    private static ChainInfo.Announcement[]? CreateAnnouncements(AnnouncementMessage[]? messages)
    {
        if (messages == null || messages.Length <= 0)
            return null;

        var result = new ChainInfo.Announcement[messages.Length];
        for (var i = 0; i < messages.Length; i++)
        {
            var message = messages[i];
            // ChainInfo.Announcement takes Url before Dismissible, Background and Icon, which is a
            // different order from AnnouncementMessage's constructor.
            result[i] = new ChainInfo.Announcement(message.Id, message.Title, message.Url, message.Dismissible, message.Background, message.Icon,
                AnnouncementSource.Remote);
        }

        return result;
    }

    /// <summary>
    /// Follows the same null-for-empty rule as CreateAnnouncements. Each social item's name, URL
    /// and icon become one descriptor at the same index.
    /// </summary>
    private static ConditionDescriptor[]? CreateConditions(SocialItem[]? socials)
    {
        if (socials == null || socials.Length <= 0)
            return null;

        var result = new ConditionDescriptor[socials.Length];
        for (var i = 0; i < socials.Length; i++)
            result[i] = new ConditionDescriptor(socials[i].Name, socials[i].Url, socials[i].Icon);

        return result;
    }

    /// <summary>
    /// Flattens the coin and address references into plain identifiers. Rate, IsRequired and
    /// EstimatedClaimTime pass through unchanged.
    /// </summary>
    private static ChainInfo.TransferOptions CreateTransferOptions(TokenMigrationItem item) =>
        new(item.CoinFrom.CoinId, item.CoinTo.CoinId, item.Address.Address, item.Rate, item.IsRequired, item.EstimatedClaimTime);

    #endregion

    #region Nested types

    /// <summary>
    /// Only Chain is read from the migration data, and it is passed straight into ChainInfo.
    /// </summary>
    public sealed class ChainConfig
    {
        [JsonConstructor]
        public ChainConfig(string chain) => Chain = chain;

        public string Chain { get; }
    }

    public sealed partial class PooledItemsHolder : IDisposable
    {
        public PooledItemsHolder(PooledReadOnlyList<CachedItem> items, string key, bool isComplete)
        {
            Items = items;
            Key = key;
            // The timestamp is taken from UTC now in Unix time, so it records when this holder was
            // created.
            Timestamp = ValueConverter.ToUnixTime(DateTime.UtcNow);
            IsComplete = isComplete;
        }

        public PooledReadOnlyList<CachedItem> Items { get; }

        public string Key { get; }

        public long Timestamp { get; }

        public bool IsComplete { get; }
    }

    /// <summary>
    /// EraDuration is scaled by 28 minutes in GetConfigAsync. ExistentialDeposit stays a string
    /// until ValueConverter.ParseAmount converts it there.
    /// </summary>
    public sealed class StakingConfig
    {
        [JsonConstructor]
        public StakingConfig(CoinRef token, string existentialDeposit, int eraDuration, int maxPoolValidatorsCount, decimal maxExchangeSpread)
        {
            Token = token;
            ExistentialDeposit = existentialDeposit;
            EraDuration = eraDuration;
            MaxPoolValidatorsCount = maxPoolValidatorsCount;
            MaxExchangeSpread = maxExchangeSpread;
        }

        public CoinRef Token { get; }

        public string ExistentialDeposit { get; }

        public int EraDuration { get; }

        public int MaxPoolValidatorsCount { get; }

        public decimal MaxExchangeSpread { get; }
    }

    public sealed class AnnouncementMessage
    {
        /// <summary>
        /// System.Text.Json matches constructor parameters to JSON properties by name, so this
        /// parameter order need not follow the payload.
        /// </summary>
        [JsonConstructor]
        public AnnouncementMessage(string id, string title, string icon, string url, string background, bool dismissible)
        {
            Id = id;
            Title = title;
            Icon = icon;
            Url = url;
            Dismissible = dismissible;
            Background = background;
        }

        public string Id { get; }

        public string Title { get; }

        public string Icon { get; }

        public string Url { get; }

        public string Background { get; }

        public bool Dismissible { get; }
    }

    public sealed class ConfigData
    {
        [JsonConstructor]
        public ConfigData(string[] trustedDomains, PusherSettings pusher, short configPollFrequency, int timeDelta, TokenMigrationItem[] tokenMigrationData,
            StakingConfig staking, ChainConfig ethMigrationData)
        {
            // These two checks are what let GetConfigAsync use TokenMigrationData.Length and
            // TrustedDomains directly. The other arguments are stored as given.
            Should.NotBeNull(trustedDomains, nameof(trustedDomains));
            Should.NotBeNull(tokenMigrationData, nameof(tokenMigrationData));
            ConfigPollFrequency = configPollFrequency;
            TimeDelta = timeDelta;
            TrustedDomains = trustedDomains;
            Pusher = pusher;
            TokenMigrationData = tokenMigrationData;
            Staking = staking;
            EthMigrationData = ethMigrationData;
        }

        public short ConfigPollFrequency { get; }

        public int TimeDelta { get; }

        public string[] TrustedDomains { get; }

        public PusherSettings Pusher { get; }

        public TokenMigrationItem[] TokenMigrationData { get; }

        public StakingConfig Staking { get; }

        public ChainConfig EthMigrationData { get; }
    }

    /// <summary>
    /// SupportUrl and StakingTcUrl feed the staking info. The other eight URLs feed the support
    /// links, together with DappRpcUrls.Items.
    /// </summary>
    public sealed class SupportUrls
    {
        [JsonConstructor]
        public SupportUrls(string supportUrl, string migrationSupportUrl, string stakingTcUrl, string migrationTcUrl, string migrationCollectibleSupportUrl,
            string managingPoolsUrl, string stakingExchangeOffersUrl, string autoChangeAddressSupportUrl, string degensUrl, string infusionSupportUrl)
        {
            SupportUrl = supportUrl;
            MigrationSupportUrl = migrationSupportUrl;
            StakingTcUrl = stakingTcUrl;
            MigrationTcUrl = migrationTcUrl;
            MigrationCollectibleSupportUrl = migrationCollectibleSupportUrl;
            ManagingPoolsUrl = managingPoolsUrl;
            StakingExchangeOffersUrl = stakingExchangeOffersUrl;
            AutoChangeAddressSupportUrl = autoChangeAddressSupportUrl;
            DegensUrl = degensUrl;
            InfusionSupportUrl = infusionSupportUrl;
        }

        public string SupportUrl { get; }

        public string MigrationSupportUrl { get; }

        public string MigrationCollectibleSupportUrl { get; }

        public string StakingTcUrl { get; }

        public string MigrationTcUrl { get; }

        public string ManagingPoolsUrl { get; }

        public string StakingExchangeOffersUrl { get; }

        public string AutoChangeAddressSupportUrl { get; }

        public string DegensUrl { get; }

        public string InfusionSupportUrl { get; }
    }

    /// <summary>
    /// Messages and Socials are nullable and become null in ChainInfo when absent. Features is read
    /// by GetFeatureFlags.
    /// </summary>
    public sealed class ConfigResponse
    {
        [JsonConstructor]
        public ConfigResponse(string[] features, SupportUrls urls, ConfigData config, ConfigValues<string> dappRpcUrls, AnnouncementMessage[]? messages,
            SocialItem[]? socials)
        {
            Socials = socials;
            Messages = messages;
            Features = features;
            Urls = urls;
            Config = config;
            DappRpcUrls = dappRpcUrls;
        }

        public SocialItem[]? Socials { get; }

        public AnnouncementMessage[]? Messages { get; }

        public string[] Features { get; }

        public SupportUrls Urls { get; }

        public ConfigData Config { get; }

        public ConfigValues<string> DappRpcUrls { get; }

        /// <summary>
        /// Names that TryGetByName does not recognise are skipped. Matches are OR-ed together, so
        /// repeated names change nothing and an empty list yields no flags.
        /// </summary>
        public EnumFlags<NetworkFlags> GetFeatureFlags()
        {
            var flags = default(EnumFlags<NetworkFlags>);
            foreach (var feature in Features)
            {
                if (NetworkFlags.TryGetByName(feature, out var flag, false))
                    flags |= flag;
            }

            return flags;
        }
    }

    public sealed class TokenMigrationItem
    {
        [JsonConstructor]
        public TokenMigrationItem(CoinRef coinFrom, CoinRef coinTo, AddressRef address, bool isRequired, int estimatedClaimTime, decimal rate)
        {
            CoinFrom = coinFrom;
            CoinTo = coinTo;
            Address = address;
            IsRequired = isRequired;
            EstimatedClaimTime = estimatedClaimTime;
            Rate = rate;
        }

        public CoinRef CoinFrom { get; }

        public CoinRef CoinTo { get; }

        public AddressRef Address { get; }

        public bool IsRequired { get; }

        public int EstimatedClaimTime { get; }

        public decimal Rate { get; }
    }

    /// <summary>
    /// Key and cluster must be non-null. Channel is not checked and goes unchanged into
    /// ChainInfo.PusherInfo.
    /// </summary>
    public sealed class PusherSettings
    {
        [JsonConstructor]
        public PusherSettings(string key, string cluster, string channel)
        {
            Should.NotBeNull(key, nameof(key));
            Should.NotBeNull(cluster, nameof(cluster));
            Key = key;
            Cluster = cluster;
            Channel = channel;
        }

        public string Key { get; }

        public string Cluster { get; }

        public string Channel { get; }
    }

    #endregion
}
