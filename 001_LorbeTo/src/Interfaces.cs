/*
 * Declares contracts shared across the app. They cover byte and text access (IBodyHolder,
 * IByteWindow, IMemoryReader, ITextBuffer), option and payment items built on ComponentTarget,
 * text conversion for metadata keys, and decoding by type. Buffer5 and Buffer4 are fixed-size
 * inline arrays, and ValueRefAction is a callback that changes a value in place.
 */
using Resource = ApiHandle; // the app names ApiHandle Resource here
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.Metadata.Interfaces;

internal interface IHashCalculator
{
    int ComputeHash(object value);
}

internal interface IBodyHolder : IHasId<int>
{
    bool HasBody { get; }

    PooledArray<byte> ReadBody();
}

internal interface IRecordProvider
{
    RecordCursor GetRecord();
}

internal interface IResourceItem : IOptionItem, ComponentTarget, IHasId<string>, IHasName, IHasDisplayInfo, IIconModel, IHasPriority, IWrapper<ComponentTarget>, IEquatable<ComponentTarget>, ISizeLimits
{
    /// <summary>
    /// Through ISizeLimits it also exposes a nullable width and height.
    /// </summary>
    byte[] ReadBytes(string name, uint size);
}

internal interface IPayloadFactory
{
    MediaItem CreatePayload();
}

internal interface IPaymentOption : ComponentTarget, IHasId<string>, IHasName, IHasDisplayInfo, IIconModel, IHasPriority, IWrapper<ComponentTarget>, IEquatable<ComponentTarget>
{
    int GetOrder();

    CipherAlgorithm Descriptor { get; }

    OptionsSet Options { get; }

    /// <summary>
    /// TryGetLimit and WriteTo take the same context, address and flag; WriteTo writes into a span
    /// the caller supplies and reports the outcome as a WriteResult2.
    /// </summary>
    bool TryGetLimit(IRequestContext context, Address address, bool flag, out int limit);

    WriteResult2 WriteTo(IRequestContext context, Address address, bool flag, Span<byte> destination);

    ItemOrIReadOnlyList<OptionItem> GetOptions(Address address);
}

internal interface ICoinDefinition : CoinInfo, CurrencyCode, IHasName, IHasDisplayInfo, IIconModel, IHasId<string>, IHasPriority, IQuoteable, IWrapper<ComponentTarget>, IHasId<ItemKey4>, IEquatable<CoinInfo>, IWrapper<CoinInfo>
{
    AssetRecord FindToken(string id);
}

internal interface IKeyedLabel : IBodyHolder, IHasId<int>
{
    string Label { get; }
}

internal interface IOptionItem : ComponentTarget, IHasId<string>, IHasName, IHasDisplayInfo, IIconModel, IHasPriority, IWrapper<ComponentTarget>, IEquatable<ComponentTarget>
{
    CipherAlgorithm Descriptor { get; }

    OptionItem CreateOption(IRequestContext context);
}

internal interface IAddressEntry : Address, IQuoteable, IWrapper<ComponentTarget>, IContextBinding, IIconModel, IHasId<ItemKey4>, ILazyMetadataOwner<ICompositeMetadataContext>, IMetadataOwner<ICompositeMetadataContext>, IEquatable<Address>
{
    ConvertOptions Location { get; }

    Address Parse(ReadOnlySpan<char> value);
}

/// <summary>
/// Inline array of five T values stored directly in the struct: only _element0 is declared, the
/// InlineArray attribute makes the runtime repeat it, and LayoutKind.Auto lets the runtime choose
/// the field layout.
/// </summary>
[StructLayout(LayoutKind.Auto)]
[InlineArray(5)]
internal struct Buffer5<T>
{
    private T _element0;
}

/// <summary>
/// Same layout as Buffer5 but with four elements, so the valid indices are 0 to 3.
/// </summary>
[StructLayout(LayoutKind.Auto)]
[InlineArray(4)]
internal struct Buffer4<T>
{
    private T _element0;
}

internal interface IErrorInfo
{
    string Message { get; }
}

/// <summary>
/// TArg is contravariant and passed by value; TValue is passed by ref, so the callback can replace
/// the caller's variable itself rather than a copy.
/// </summary>
internal delegate void ValueRefAction<in TArg, TValue>(TArg arg, ref TValue value);

internal interface IToolbarProvider
{
    ToolbarType GetToolbarType();
}

internal interface IAccountProfile
{
    string GetName();

    string GetEmail();

    bool IsVerified();

    bool IsDefault();

    ComponentTarget GetAccount();
}

internal interface ITextBuffer
{
    bool IsEmpty();

    int GetLength();

    /// <summary>
    /// Characters are read through this indexer and GetLength, copied out with CopyTo into a span
    /// the caller owns, and added with Append from a span, so the text need not be turned into a
    /// string.
    /// </summary>
    char this[int index] { get; }

    Resource GetCursor();

    void Append(ReadOnlySpan<char> value);

    void Clear();

    void CopyTo(Span<char> destination);

    bool ContentEquals(ITextBuffer other);
}

internal interface IKeyedIdentity : DecoratedValue, IQuoteable, IWrapper<ComponentTarget>, IHasId<ItemKey4>, IEquatable<DecoratedValue>, IHasName
{
    ItemKey4 GetKey();

    string Key { get; }
}

internal interface ILocatedModel : ComponentTarget, IHasId<string>, IHasName, IHasDisplayInfo, IIconModel, IHasPriority, IWrapper<ComponentTarget>, IEquatable<ComponentTarget>
{
    ItemOrIReadOnlyList<ConvertOptions> Locations { get; }

    bool ContainsLocation(ConvertOptions location);
}

internal interface IPropertyBag
{
    IReadOnlyDictionary<string, string> GetProperties();
}

internal interface IByteWindow : IHasDisposedState, IDisposable
{
    int GetCount();

    ByteView CreateView(BufferFormat format, int offset, int length);
}

internal interface IContextKey : IMetadataContextKey, IEquatable<IMetadataContextKey>, IComparable<IMetadataContextKey>, IHasId<string>, IEquatable<IContextKey>
{
    /// <summary>
    /// This pair converts between an object value and its text form in both directions, each
    /// returning an Optional so that a conversion can produce no value.
    /// </summary>
    Optional<string> TryReadText(object value);

    Optional<object> TryReadValue(string text);
}

/// <summary>
/// T is covariant; the class constraint keeps T a reference type, the only kind for which variance
/// conversions apply.
/// </summary>
internal interface IReadOnlyHolder<out T> where T : class
{
    IReadOnlyCollection<T> GetItems();

    IHasReadOnlyValue<T> Holder { get; }
}

internal interface ISizeLimits : ComponentTarget, IHasId<string>, IHasName, IHasDisplayInfo, IIconModel, IHasPriority, IWrapper<ComponentTarget>, IEquatable<ComponentTarget>
{
    /// <summary>
    /// Both methods return nullable ints, so either dimension may be absent.
    /// </summary>
    int? GetWidth();

    int? GetHeight();
}

internal interface IDatedItem : IEquatable<IDatedItem>, IHasName, INamedMarker, IWrapper<Address>, IQuoteable, IWrapper<ComponentTarget>
{
    BindingTarget Origin { get; }

    DateTime GetCreatedAt();
}

internal interface IMemoryReader : IDisposable
{
    ReadOnlyMemory<byte> GetMemory();
}

internal interface IOwnedDescriptor : IRequestContext, IContextBinding, IHasDisposedState, IDisposable, ILazyMetadataOwner<IMetadataContext>, IMetadataOwner<IMetadataContext>
{
    ItemModel Key { get; }

    Resource GetLocator(ConvertOptions options);
}

internal interface IRawContext : IRequestContext, IContextBinding, IHasDisposedState, IDisposable, ILazyMetadataOwner<IMetadataContext>, IMetadataOwner<IMetadataContext>
{
    OptionItem Root { get; }

    ReadOnlyMemory<byte> GetBytes();
}

internal interface ICaptionedOption : ComponentTarget, IHasId<string>, IHasName, IHasDisplayInfo, IIconModel, IHasPriority, IWrapper<ComponentTarget>, IEquatable<ComponentTarget>
{
    string Caption { get; }

    /// <summary>
    /// GetPrefix returns a nullable byte, and Matches answers with a bool for a byte span and a
    /// given version byte.
    /// </summary>
    byte? GetPrefix();

    CipherAlgorithm Descriptor2 { get; }

    bool Matches(ReadOnlySpan<byte> data, byte version);

    OptionItem CreateOption(IRequestContext context);
}

internal interface ITypeCodec
{
    /// <summary>
    /// Decode takes the raw bytes plus the wanted Type and returns object, so the result must be
    /// cast before it can be used as that type.
    /// </summary>
    object Decode(ReadOnlySpan<byte> data, Type type);

    Type GetTargetType();

    bool CanDecode(Type type);
}
