using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

/// <summary>
/// The network's name, icon and bech32 part, and the members of its interfaces under the names
/// NetworkAddressProvider.cs gives them (the other piece of the class).
/// </summary>
internal sealed partial class NetworkAddressProvider
{
    public required string Name { get; init; }

    public IconSource Icon => (IconSource)Id;

    /// <summary>The human-readable part of the network's bech32 addresses ("bc", "ltc").</summary>
    public required string Caption { get; init; }

    byte? ICaptionedOption.GetPrefix() => WitnessVersion;

    CipherAlgorithm ICaptionedOption.Descriptor2 => ValueEncoding;

    CipherAlgorithm IPaymentOption.Descriptor => KeyEncoding;

    OptionsSet IPaymentOption.Options => Format;

    int IPaymentOption.GetOrder() => Priority;

    ItemOrIReadOnlyList<OptionItem> IPaymentOption.GetOptions(Address address) => GetPatternKinds(address);

    ItemOrIReadOnlyList<ConvertOptions> ILocatedModel.Locations => ChildPaths;

    public bool Equals(Network2? other) => other != null && (ReferenceEquals(this, other) || Id == other.Id);

    public override bool Equals(object? obj) => obj is Network2 other && Equals(other);

    public override int GetHashCode() => Id.GetHashCode();

    public override string ToString() => Name;
}
