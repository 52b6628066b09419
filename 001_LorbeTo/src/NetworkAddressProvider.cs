/*
 * Describes a network whose addresses carry a one-byte prefix or a witness program. It recognises
 * raw data by AddressPrefix and AddressPrefixes, and lazily caches both its address patterns and
 * its derivation paths. CreateAddress makes one of three address forms, chosen by the derivation
 * path. TryGetLimit and WriteTo share the same case split: TryGetLimit gives the byte size to
 * reserve, and WriteTo then writes into that buffer.
 */
using System.Runtime.InteropServices;
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class NetworkAddressProvider : BlockchainNetwork, ICaptionedOption, ComponentTarget, IHasId<string>, IHasName
    , IHasDisplayInfo, IIconModel, IHasPriority, IWrapper<ComponentTarget>, IEquatable<ComponentTarget>
    , IPaymentOption, IBlockchainNetwork, ILocatedModel
{
    /// <summary>
    /// These are the kinds returned by GetPatternKinds for addresses that are neither read-only nor
    /// imported without derivation.
    /// </summary>
    private static readonly OptionItem[] DefaultKinds = { OptionItem.Base58, OptionItem.Default };
    /// <summary>
    /// This is built on the first Default-kind request and reused after that.
    /// </summary>
    private BlockchainAddressPattern[]? _addressPatterns;
    /// <summary>
    /// This holds the segwit-only path list, and _allDerivedKeys holds the full list. An empty
    /// value counts as not built, so it is rebuilt on each call while it stays empty.
    /// </summary>
    private ItemOrIReadOnlyList<DerivationPath> _derivedKeys;
    private ItemOrIReadOnlyList<DerivationPath> _allDerivedKeys;

    public required uint CoinType { get; init; }

    public required ItemOrIReadOnlyList<byte> AddressPrefixes { get; init; }

    public CipherAlgorithm KeyEncoding => CipherAlgorithm.Hash160;

    public CipherAlgorithm HashEncoding => CipherAlgorithm.Sha256;

    public required byte AddressPrefix { get; init; }

    public required string Id { get; init; }

    public byte? WitnessVersion => 0;

    public CipherAlgorithm ValueEncoding => CipherAlgorithm.Hash160;

    public required ItemOrIReadOnlyList<ConvertOptions> ChildPaths { get; init; }

    public int Priority => 1;

    public CipherAlgorithm DataEncoding => CipherAlgorithm.Sha256;

    public OptionsSet Format => OptionsSet.Standard;

    public bool TryGetDataRange(ReadOnlySpan<byte> readOnlySpan, out int length, out int overflow)
    {
        length = 0;
        overflow = 0;
        var address = readOnlySpan;
        // Only 21-byte data whose first byte is AddressPrefix or one of AddressPrefixes is
        // accepted, with length 0 and overflow 21.
        if (address.Length == 21 && (address[0] == AddressPrefix || AddressPrefixes.Contains(address[0])))
        {
            length = 0;
            overflow = address.Length;
            return true;
        }

        return false;
    }

    public bool IsSupported(Address address) =>
        ReferenceEquals(address.Network, this) && AddressPrefixes.Contains(address.GetRawBytes().Span[0]);

    public bool TryMatchAddress(Address address, ReadOnlySpan<byte> data)
    {
        if (!IsSupported(address))
        {
            return MatchesAddressData(data, address);
        }

        // For supported addresses, the data is first turned into the 22-byte program, and that
        // program is compared in place of the raw data.
        using (var array = PrependNetworkVersion(data, null))
        {
            return MatchesAddressData(array.Span, address);
        }
    }

    public ItemOrIReadOnlyList<BlockchainAddressPattern> GetAddressKeysFor(IRequestContext key)
    {
        Should.NotBeNull(key);
        if (key is IRawContext rawContext && rawContext.Root == OptionItem.Base58)
        {
            return new BlockchainAddressPattern(OptionItem.Base58, AddressPrefix, null);
        }

        // Any context other than a Default raw context, DescriptorContext or Record gets no
        // patterns.
        if (!(key is IRawContext context && context.Root == OptionItem.Default) && key is not DescriptorContext && key is not Record)
        {
            return default;
        }

        if (_addressPatterns == null)
        {
            // There is one pattern for AddressPrefix, plus one for each entry in AddressPrefixes
            // that applies PrependNetworkVersion. Two extra prefixes give three patterns.
            var patterns = new BlockchainAddressPattern[1 + AddressPrefixes.Count];
            patterns[0] = new BlockchainAddressPattern(OptionItem.Default, AddressPrefix, null);
            for (var i = 0; i < AddressPrefixes.Count; i++)
            {
                patterns[i + 1] = new BlockchainAddressPattern(OptionItem.Default, AddressPrefixes[i], PrependNetworkVersion);
            }

            _addressPatterns = patterns;
        }

        return _addressPatterns;
    }

    public bool Matches(ReadOnlySpan<byte> readOnlySpan, byte version)
    {
        // Versions above 16 are rejected. Version 0 needs exactly 20 or 32 bytes, and any version
        // needs 2 to 40 bytes. So version 1 with 32 bytes passes, and version 0 with 25 bytes
        // fails.
        if (version > 16)
        {
            return false;
        }

        if (version == 0 && readOnlySpan.Length != 20 && readOnlySpan.Length != 32)
        {
            return false;
        }

        var length = readOnlySpan.Length;
        if (length < 2 || length > 40)
        {
            return false;
        }

        return true;
    }

    public OptionItem? CreateOption(IRequestContext key)
    {
        Should.NotBeNull(key);
        // The contexts accepted here are the same ones that get Default patterns in
        // GetAddressKeysFor.
        if ((key is IRawContext rawContext && rawContext.Root == OptionItem.Default) || key is DescriptorContext || key is Record)
        {
            return OptionItem.Default;
        }

        return null;
    }

    public override ItemOrIReadOnlyList<BlockchainAddressData> FindSigningKey(Flag flag)
    {
        // The search covers all derived paths, not only the segwit ones. The first path whose
        // PathOptions metadata equals flag.Path is returned.
        var derivationPathCollection = GetDerivedKeys(true, null);
        if (flag.Path != null)
        {
            foreach (var item in derivationPathCollection)
            {
                if (item.Metadata.Get(WalletMetadata.PathOptions, null) == flag.Path)
                {
                    return new BlockchainAddressData(null, item.Path);
                }
            }
        }

        return default;
    }

    public override ItemOrIReadOnlyList<DerivationPath> GetDerivedKeys(bool includeAll, IReadOnlyMetadataContext? metadata)
    {
        var itemOrIReadOnlyList = includeAll ? _allDerivedKeys : _derivedKeys;
        if (itemOrIReadOnlyList.IsEmpty)
        {
            var itemOrList = default(ItemOrList<DerivationPath>);
            foreach (var item in ChildPaths)
            {
                // When includeAll is false, only segwit child paths are kept.
                if (!includeAll && !item.IsSegwit())
                {
                    continue;
                }

                // Disabled paths are skipped. So is any path whose purpose already appeared
                // earlier in ChildPaths.
                if (!item.IsEnabled() || IsDuplicatedPath(item))
                {
                    continue;
                }

                // The text is purpose'/CoinType'/0'. Purpose 84 with CoinType 0 gives 84'/0'/0'.
                var text =
                    $"{NativeInterop.ToInvariantString(item.GetPurpose())}'/{NativeInterop.ToInvariantString(CoinType)}'/0'";
                var type = ItemModel.Default;
                EnumFlags<AddressFlags> attributes = item.IsSegwit()
                    ? AddressFlags.SegwitOnly.AsFlags()
                    : default;
                itemOrList.Add(new DerivationPath(text, type, attributes,
                    DordelixExtensions.ToContext(WalletMetadata.PathOptions, item)));
            }

            itemOrIReadOnlyList = itemOrList;
            if (includeAll)
            {
                _allDerivedKeys = itemOrIReadOnlyList;
            }
            else
            {
                _derivedKeys = itemOrIReadOnlyList;
            }
        }

        return itemOrIReadOnlyList;
    }

    public bool ContainsLocation(ConvertOptions derivationPath)
    {
        foreach (var item in ChildPaths)
        {
            if (item.Value == derivationPath.Value)
            {
                return true;
            }
        }

        return false;
    }

    public Address CreateAddress(BlockchainPublicKey key, ConvertOptions derivationPath)
    {
        // The key is written into a 33-byte stack buffer, which all three address forms below take
        // as input.
        Span<byte> span = stackalloc byte[33];
        key.WriteKey(OptionItem.Default, span);
        if (derivationPath.IsNativeSegwit())
        {
            return WitnessAddress.Create(span, this, key.GetSignatureData(), null);
        }

        if (derivationPath.IsNestedSegwit())
        {
            // The nested form uses the first entry of AddressPrefixes as its version byte. Its
            // payload is the 22-byte program built from the key, and the pooled array is disposed
            // once Create returns.
            var networkVersion = AddressPrefixes[0];
            using var array = PrependNetworkVersion(span, null);
            return PrefixedAddress.Create(MemoryMarshal.CreateReadOnlySpan(in networkVersion, 1),
                OptionItem.Default, array.Span, this,
                key.GetSignatureData(), null);
        }

        // Paths that are neither native nor nested get the plain AddressPrefix form over the key
        // bytes.
        var protocolVersion = AddressPrefix;
        return PrefixedAddress.Create(MemoryMarshal.CreateReadOnlySpan(in protocolVersion, 1),
            OptionItem.Default, span, this,
            key.GetSignatureData(), null);
    }

    public bool TryGetLimit(IRequestContext? key, Address address, bool useKey, out int size)
    {
        Should.NotBeNull(address);
        size = 0;
        if (!ReferenceEquals(address.Network, this))
        {
            return false;
        }

        // For 21-byte prefixed addresses, AddressPrefix gives 25 bytes and a supported prefix
        // gives 23. A supported prefix with useKey set but no key fails.
        if (address is PrefixedAddress prefixedAddress && address.GetRawBytes().Length == 21)
        {
            if (prefixedAddress.GetRawBytes().Span[0] == AddressPrefix)
            {
                size = 25;
            }
            else if (IsSupported(prefixedAddress))
            {
                if (useKey && key == null)
                {
                    return false;
                }

                size = 23;
            }

            return size != 0;
        }

        if (address is WitnessAddress witnessAddress && witnessAddress.GetRawBytes().Length is 20 or 32)
        {
            // A witness program of 20 bytes needs 22, and one of 32 bytes needs 34.
            size = witnessAddress.GetRawBytes().Length + 2;
        }

        return size != 0;
    }

    public WriteResult2 WriteTo(IRequestContext? key, Address address, bool useKey, Span<byte> destination)
    {
        if (address is PrefixedAddress prefixedAddress)
        {
            if (prefixedAddress.GetRawBytes().Span[0] == AddressPrefix)
            {
                // Slice(1) drops the prefix byte, leaving the hash that the script is written
                // from.
                return WriteResult2.PayToKeyHash(address.GetRawBytes().Span.Slice(1), destination);
            }

            if (IsSupported(prefixedAddress))
            {
                // With useKey set, the script comes from the Hash160 of the given key rather than
                // from the stored address bytes.
                if (useKey)
                {
                    Should.NotBeNull(key);
                    Span<byte> publicKey = stackalloc byte[33];
                    key!.WriteKey(OptionItem.Default, publicKey);
                    return WriteResult2.PayToNestedWitness(CipherHelper.Transform(CipherAlgorithm.Hash160, publicKey), destination);
                }

                return WriteResult2.PayToScriptHash(address.GetRawBytes().Span.Slice(1), destination);
            }
        }
        else if (address is WitnessAddress witnessAddress)
        {
            return WriteResult2.PayToWitness(witnessAddress.GetRawBytes().Span, destination,
                witnessAddress.GetWitnessVersion().GetValueOrDefault());
        }

        // Any address shape not handled above is reported as not supported, and the default result
        // is returned.
        ErrorHelper.ReportNotSupported(this, address, null);
        return default;
    }

    public ItemOrIReadOnlyList<OptionItem> GetPatternKinds(Address address)
    {
        // Read-only addresses, and imported addresses that were not derived, get only the Default
        // kind.
        if (address.Source == Flag.ReadOnly ||
            address.Flags.HasFlag(AddressFlags.Imported) && !address.Flags.HasFlag(AddressFlags.Derived))
        {
            return OptionItem.Default;
        }

        return DefaultKinds;
    }

    private static PooledArray<byte> PrependNetworkVersion(ReadOnlySpan<byte> address, IReadOnlyMetadataContext? metadata)
    {
        // The 22 bytes are 0 and then 20, followed by the 20-byte Hash160 of the input.
        var pooledArray = new PooledArray<byte>(22);
        pooledArray[0] = 0;
        pooledArray[1] = 20;
        CipherHelper.Transform(CipherAlgorithm.Hash160, address, pooledArray.Span[2..]);
        return pooledArray;
    }

    /// <summary>
    /// The first path in ChildPaths with a given purpose wins. For two entries that both have
    /// purpose 84, the second is reported as duplicated and the first is not.
    /// </summary>
    private bool IsDuplicatedPath(ConvertOptions path)
    {
        foreach (var item in ChildPaths)
        {
            if (item == path)
            {
                return false;
            }

            if (item.GetPurpose() == path.GetPurpose())
            {
                return true;
            }
        }

        return false;
    }
}
