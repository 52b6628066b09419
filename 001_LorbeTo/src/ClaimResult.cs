using LorbeTo.Localization;
using VelvoTix.Collections;

/// <summary>
/// A beam (a giveaway of a collection's assets) as the claim handlers answer it. The beam query
/// gives the whole beam: its code, collection, the assets it may give (Inputs) with what it shows,
/// and why it cannot be claimed. The pending-claims query gives only whether an asset of the
/// collection waits for the account (HasData) and that asset's key (Data).
/// </summary>
internal sealed class ClaimResult
{
    private readonly long _collectionId;

    public ClaimResult(Key? data, bool hasData)
    {
        Data = data;
        HasData = hasData;
    }

    public ClaimResult(Network2 network, ReadOnlyMemory<char> code, long collectionId, ItemOrIReadOnlyCollection<ApiResponse2> inputs, string image, LocalizedString name,
        string description, string? challenge, string? error, ClaimConditionDto[] conditions, bool isOutOfLimit, bool isNotClaimable, bool isSoldOut)
    {
        Code = code;
        _collectionId = collectionId;
        Inputs = inputs;
    }

    /// <summary>The beam's code, as the claim mutation and the pending-claims query send it.</summary>
    public ReadOnlyMemory<char> Code { get; }

    /// <summary>The assets the beam may give, each known by its asset key.</summary>
    public ItemOrIReadOnlyCollection<ApiResponse2> Inputs { get; }

    /// <summary>Inputs under the name the claim section request reads them by: each shows its asset.</summary>
    public ItemOrIReadOnlyCollection<ApiResponse2> Sections => Inputs;

    /// <summary>Whether an asset of the collection is claimed and waits for the account.</summary>
    public bool HasData { get; }

    /// <summary>The key of the asset that waits, when one does.</summary>
    public Key? Data { get; }

    /// <summary>
    /// The beam's collection id: the pending-claims query looks for an asset of this collection.
    /// </summary>
    public long GetCryptoSignatureType() => _collectionId;
}
