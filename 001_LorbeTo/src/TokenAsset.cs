/*
 * Represents a token held on a network: its project, blockchain id, balance, fee, fiat price,
 * flags, icons, and optional limits, rate, details and expiry. AssetBase holds the id, name and
 * network. This class adds read access to the rest, an item key that groups tokens by project, the
 * amount offered for an action, and an availability check. Subclasses can refine these through the
 * virtual GetRank, CalculateAmount and GetAvailabilityCore. Of the values set here, only the name
 * and icons can be replaced later, through SetNameAndIcons.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using LorbeTo.Localization;
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal class TokenAsset : AssetBase<ApiAsset>, ApiAsset, IDecorable<ApiAsset>, IWrapper<object>, ITokenInfo, SectionItem3, INetworkRequest, IWrapper<Network2>, IHasId<ItemKey>,
    IEquatable<SectionItem3>, IHasName, IHasSymbol, ApiItemKey, IHasDisplayInfo, IDisplayable, IHasId<string>, IAvailabilityProvider, IExpirable, IHasExchangeRate, IHasProjectDetails
{
    #region Fields

    /// <summary>
    /// Taken from the local clock when the instance is built, so it records when this object was
    /// created.
    /// </summary>
    private readonly DateTime _createdAt = DateTime.Now;
    private readonly DateTime? _expirationDate;
    private readonly string _projectId;
    private readonly string _projectName;
    private readonly string _blockchainId;
    private readonly EnumFlags<AssetFlags> _flags;
    private readonly BigDecimal _balance;
    private readonly Coin _fee;
    private readonly decimal? _fiatPrice;
    private readonly SectionSource _extraInfo;
    private readonly Coin? _altNetwork;
    private readonly BigDecimal? _maximumAmount;
    private readonly float? _exchangeRate;
    private readonly ProjectModel? _details;
    /// <summary>
    /// Filled on first read of the explicit IHasId&lt;string&gt;.Id from Id.ToString(), and reused
    /// afterwards.
    /// </summary>
    private string? _stringId;

    #endregion

    #region Constructors

    public TokenAsset(Network2 network, string projectId, string projectName, string id, string blockchainId, ItemOrIReadOnlyList<string> icons, string name, BigDecimal balance, Coin fee,
        decimal? fiatPrice, EnumFlags<AssetFlags> flags, SectionSource extraInfo = default, Coin? altNetwork = null, BigDecimal? maximumAmount = default, float? exchangeRate = default,
        ProjectModel? details = null, DateTime? expirationDate = default) : base(network, id, name)
    {
        Should.NotBeNull(projectId, nameof(projectId));
        Should.NotBeNull(projectName, nameof(projectName));
        Should.NotBeNull(blockchainId, nameof(blockchainId));
        // At least one icon is required because Icon reads Icons[0].
        Should.BeValid(icons.Count > 0, nameof(icons));
        _projectId = projectId;
        _projectName = projectName;
        _blockchainId = blockchainId;
        _balance = balance;
        _fee = fee;
        _fiatPrice = fiatPrice;
        _flags = flags;
        Icons = icons;
        _extraInfo = extraInfo;
        _altNetwork = altNetwork;
        _maximumAmount = maximumAmount;
        _exchangeRate = exchangeRate;
        _details = details;
        _expirationDate = expirationDate;
    }
    #endregion

    #region Properties

    public EnumFlags<AssetFlags> Flags => _flags;

    public Coin Fee => _fee;

    public string CurrencySymbol => "";

    public Coin? AltNetwork => _altNetwork;

    public Icon2 Icon => (Icon2)Icons[0];

    public ItemOrIReadOnlyList<string> Icons { get; private set; }

    public ProjectModel? Details => _details;

    public string Symbol => Name;

    string IHasId<string>.Id => _stringId ??= Id.ToString();

    #endregion

    #region Methods

    public DateTime? GetExpirationDate()
    {
        return _expirationDate;
    }

    public string GetProjectId()
    {
        return _projectId;
    }

    public string GetBlockchainId()
    {
        return _blockchainId;
    }

    public BigInteger ParseChainId()
    {
        // The blockchain id must be a plain integer string. For example, "137" parses to 137
        // whatever the current culture is, and a non-numeric id throws FormatException.
        return BigInteger.Parse(GetBlockchainId(), CultureInfo.InvariantCulture);
    }

    public BigDecimal GetBalance()
    {
        return _balance;
    }

    public decimal? GetFiatPrice()
    {
        return _fiatPrice;
    }

    public DateTime GetCreatedAt()
    {
        return _createdAt;
    }

    public virtual int GetRank()
    {
        return 0;
    }

    public CurrencyKind GetKind()
    {
        return CurrencyKind.Token;
    }

    public SectionSource GetExtraInfo()
    {
        return _extraInfo;
    }

    public BigDecimal? GetMaximumAmount()
    {
        return _maximumAmount;
    }

    public float? GetExchangeRate()
    {
        return _exchangeRate;
    }

    public override SectionType GetCategory()
    {
        return SectionType.Asset;
    }

    public ItemKey GetItemId()
    {
        // Keyed by project id and network, so all tokens of one project on one network share the
        // same ItemKey.
        return new ItemKey(GetProjectId(), Network);
    }

    public string GetProjectName()
    {
        return _projectName;
    }

    public virtual BigDecimal CalculateAmount(Address address, ActionType action, IReadOnlyMetadataContext? metadata)
    {
        // Only sending offers the balance; every other action yields zero unless a subclass
        // overrides this.
        if (action != ActionType.Send)
            return BigDecimal.Zero;
        return GetBalance();
    }

    public void SetNameAndIcons(string name, string icon)
    {
        Name = name;
        // The single string converts to a one-element icon list, so Icon then returns that icon.
        Icons = icon;
    }

    public ValidationResult GetAvailability(Address address, ActionType action, IReadOnlyCollection<IDecorable<ApiAsset>> assets, IReadOnlyMetadataContext? metadata, out LocalizedString message)
    {
        // When the asset's flags share none of the action's supported flags, the decision goes to
        // GetAvailabilityCore. If any flag matches, the result is Valid with a default message.
        if (!Flags.HasAnyFlags(action.SupportedFlags))
            return GetAvailabilityCore(address, action, assets, metadata, out message);
        message = default;
        return ValidationResult.Valid;
    }

    protected virtual ValidationResult GetAvailabilityCore(Address address, ActionType action, IReadOnlyCollection<IDecorable<ApiAsset>> assets, IReadOnlyMetadataContext? metadata, out LocalizedString message)
    {
        // The base behaviour accepts everything; subclasses override it to reject with a message.
        message = default;
        return ValidationResult.Valid;
    }
    #endregion
}
