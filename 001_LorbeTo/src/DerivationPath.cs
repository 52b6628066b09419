using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A derivation path a network derives its keys by ("84'/0'/0'"), with its kind, the flags of the
/// addresses it makes and its metadata (the path option it was made from).
/// </summary>
internal sealed class DerivationPath
{
    public DerivationPath(string path, ItemModel type, EnumFlags<AddressFlags> flags, IReadOnlyMetadataContext? metadata)
    {
        VelvoTix.Should.NotBeNull(path, nameof(path));
        Path = path;
        Type = type;
        Flags = flags;
        Metadata = metadata.ToContext();
    }

    public string Path { get; }

    public ItemModel Type { get; }

    public EnumFlags<AddressFlags> Flags { get; }

    public IReadOnlyMetadataContext Metadata { get; }
}
