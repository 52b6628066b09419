/*
 * Immutable list entry for a project on a network, holding display data (subtitle, tags, badge,
 * icon) and optional amount, rate, details and expiry values. Id, name and network go to
 * AssetBase; everything else is stored once in the constructor and only read afterwards through
 * properties and Get methods. Its category is always Project.
 */
using System;
using VelvoTix;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using Singulink.Numerics;

internal sealed class AssetListItem : AssetBase<Project>, Project, IDecorable<Project>, IWrapper<object>, SectionItem3, INetworkRequest, IWrapper<Network2>, IHasId<ItemKey>,
    IEquatable<SectionItem3>, IHasName, IDisplayable, IExpirable, IHasExchangeRate, IHasProjectDetails
{
    #region Fields

    private readonly int _index;
    private readonly string? _subtitle;
    private readonly EnumFlags<ProjectFlags> _tags;
    private readonly Coin? _badge;
    private readonly BigDecimal? _maximumAmount;
    private readonly float? _exchangeRate;
    private readonly Icon2 _icon;
    private readonly ProjectModel? _details;
    private readonly DateTime? _expirationDate;

    #endregion

    #region Constructors

    public AssetListItem(Network2 network, string id, string name, string icon, int index, EnumFlags<ProjectFlags> tags, Coin? badge = null, BigDecimal? maximumAmount = default,
        float? exchangeRate = default, ProjectModel? details = null, string? subtitle = null, DateTime? expirationDate = default) : base(network, id, name)
    {
        // Icon is the only constructor argument checked here; every optional argument may stay
        // null, and its getter then returns null.
        Should.NotBeNull(icon, nameof(icon));
        _subtitle = subtitle;
        // The icon string is converted to Icon2 once here, so Icon returns the same converted
        // value on every read.
        _icon = (Icon2)icon;
        _index = index;
        _tags = tags;
        _badge = badge;
        _maximumAmount = maximumAmount;
        _exchangeRate = exchangeRate;
        _details = details;
        _expirationDate = expirationDate;
    }
    #endregion

    #region Properties

    public override SectionType GetCategory() => SectionType.Project;

    public string? Subtitle => _subtitle;

    public EnumFlags<ProjectFlags> Tags => _tags;

    public Coin? Badge => _badge;

    public Icon2 Icon => _icon;

    public ProjectModel? Details => _details;

    #endregion

    #region Methods

    /// <summary>
    /// Returns the index exactly as given; no range is enforced.
    /// </summary>
    public int GetIndex()
    {
        return _index;
    }

    public BigDecimal? GetMaximumAmount()
    {
        return _maximumAmount;
    }

    public float? GetExchangeRate()
    {
        return _exchangeRate;
    }

    public DateTime? GetExpirationDate()
    {
        return _expirationDate;
    }
    #endregion
}
