/*
 * Request carrying a claim result, a project result and an optional address key and label.
 * Construction updates each section whose content is an ApiAsset with the provider's mapping for
 * that section's id.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SectionApiRequest2 : ISectionApiRequest<SectionApiRequest2, ApiResponse2>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase, IAddressesRequest
{
    private readonly ClaimResult _beamInfo;
    private readonly ProjectResult _provider;

    public SectionApiRequest2(ClaimResult beamInfo, ProjectResult provider, Address? key = null, string? label = null)
    {
        Should.NotBeNull(beamInfo, nameof(beamInfo));
        _beamInfo = beamInfo;
        _provider = provider;
        Key = key;
        Label = label;
        // Sections without a mapping entry, or whose content is not an ApiAsset, are left
        // unchanged.
        foreach (var section in GetBeamInfo().Sections)
        {
            if (section.GetContent() is ApiAsset asset &&
                GetProvider().Mappings.TryGetValue(section.Id, out var value))
                asset.Update(value.Item1, value.Item2);
        }
    }

    public Address? Key { get; }

    public string? Label { get; }

    public ClaimResult GetBeamInfo()
    {
        return _beamInfo;
    }

    public ProjectResult GetProvider()
    {
        return _provider;
    }

    public bool IsAvailable()
    {
        // The request reports itself available in every case.
        return true;
    }
}
