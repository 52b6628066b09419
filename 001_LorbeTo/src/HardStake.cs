/*
 * Defines a protobuf message that carries a private key id and an optional alias, plus a request
 * type that wraps a raw byte payload and a small immutable pair of names. PrivateKeyMessage is
 * read and written in the protobuf wire format through the Google.Protobuf buffer interfaces.
 * Field 1 is Alias and field 2 is PrivateKeyId, and unknown fields are kept for round-tripping.
 * The same object also serves the app as a Mode and as an IHasId<string>, exposing PrivateKeyId as
 * its id and Alias as its display name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
// The app's files also name PrivateKeyMessage EmptyPayload and RawPayloadApiRequest SerializedRequest2: one type under two names each.
global using EmptyPayload = PrivateKeyMessage;
global using SerializedRequest2 = RawPayloadApiRequest;
#region Designer generated code

using System;
using System.Diagnostics.CodeAnalysis;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Serialization.Interfaces;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#region Messages
/// <summary>
/// Empty strings stand for unset fields throughout: they are left out of the wire output, the hash
/// and merges, and they compare equal to each other in Equals.
/// </summary>
internal sealed class PrivateKeyMessage : Mode, IHasId<string>, pb::IMessage<PrivateKeyMessage>, pb::IBufferMessage
{
    /// <summary>
    /// The parser's factory creates a fresh empty message for each parse, so parsed messages never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<PrivateKeyMessage> _parser = new pb::MessageParser<PrivateKeyMessage>(() => new PrivateKeyMessage());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Both fields start as empty strings rather than null, so the Length checks below never see
    /// null.
    /// </summary>
    private string alias_ = "";
    private string privateKeyId_ = "";

    /// <summary>
    /// The alias may be null and is stored as an empty string. The id goes through the null check
    /// and then through the PrivateKeyId setter, whose CheckNotNull throws ArgumentNullException on
    /// null.
    /// </summary>
    public PrivateKeyMessage(string privateKeyId, string alias)
    {
        Should.NotBeNull(privateKeyId, nameof(privateKeyId));
        Alias = alias ?? "";
        PrivateKeyId = privateKeyId;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PrivateKeyMessage()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PrivateKeyMessage(PrivateKeyMessage other) : this()
    {
        // Strings are immutable, so copying the references is enough. Only the unknown-field set
        // needs its own clone, so changes to that set in the copy do not reach the source.
        alias_ = other.alias_;
        privateKeyId_ = other.privateKeyId_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Maps an empty alias back to null, so a message with Alias "" reports no name through
    /// Mode.Name.
    /// </summary>
    public string? AliasOrNull => !string.IsNullOrEmpty(Alias) ? Alias : null;

    public string Id => PrivateKeyId;

    public ChainKind Origin => ChainKind.Native;

    string? Mode.Name => AliasOrNull;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PrivateKeyMessage> Parser => _parser;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor MessageDescriptor => ProtoReflection.GetDescriptor().MessageTypes[0];

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor => MessageDescriptor;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PrivateKeyMessage Clone()
    {
        return new PrivateKeyMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Alias
    {
        get { return alias_; }
        // Protobuf string fields reject null here; callers that may hold null must substitute "",
        // as the two-argument constructor does.
        set { alias_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PrivateKeyId
    {
        get { return privateKeyId_; }
        set { privateKeyId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as PrivateKeyMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PrivateKeyMessage other)
    {
        // Compares the values field by field, then the unknown fields, so two messages that differ
        // only in an unrecognised field are not equal.
        if (ReferenceEquals(other, null))
            return false;
        if (ReferenceEquals(other, this))
            return true;
        if (Alias != other.Alias)
            return false;
        if (PrivateKeyId != other.PrivateKeyId)
            return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        // Empty fields are skipped, matching how they are treated as unset. For example, Alias ""
        // with PrivateKeyId "k" hashes as 1 ^ "k".GetHashCode().
        int hash = 1;
        if (Alias.Length != 0)
            hash ^= Alias.GetHashCode();
        if (PrivateKeyId.Length != 0)
            hash ^= PrivateKeyId.GetHashCode();
        if (_unknownFields != null)
            hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString()
    {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output)
    {
        // WriteRawMessage routes to InternalWriteTo below through the IBufferMessage interface.
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        if (Alias.Length != 0)
        {
            // Tag 10 is field 1 with wire type 2 (length-delimited), since (1 << 3) | 2 = 10. Tag
            // 18 below is field 2 with the same wire type, since (2 << 3) | 2 = 18.
            output.WriteRawTag(10);
            output.WriteString(Alias);
        }
        if (PrivateKeyId.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(PrivateKeyId);
        }
        // Unknown fields are written after the known ones, so unrecognised data read earlier
        // survives re-serialisation.
        if (_unknownFields != null)
            _unknownFields.WriteTo(ref output);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int size = 0;
        // Each field costs 1 byte for its tag plus the length prefix and the UTF-8 bytes. For
        // example, Alias "ab" gives 1 + 1 + 2 = 4 bytes. This must stay in step with
        // InternalWriteTo.
        if (Alias.Length != 0)
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Alias);
        if (PrivateKeyId.Length != 0)
            size += 1 + pb::CodedOutputStream.ComputeStringSize(PrivateKeyId);
        if (_unknownFields != null)
            size += _unknownFields.CalculateSize();
        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PrivateKeyMessage other)
    {
        // A merge only overwrites with non-empty values, so merging can never clear a field back
        // to "". Unknown fields from both sides are combined.
        if (other == null)
            return;
        if (other.Alias.Length != 0)
            Alias = other.Alias;
        if (other.PrivateKeyId.Length != 0)
            PrivateKeyId = other.PrivateKeyId;
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        // Reads until the end of input (tag 0) or an end-group tag (wire type 4), which ends a
        // group-embedded message. If a field appears twice, the last value wins.
        while ((tag = input.ReadTag()) != 0)
        {
            if ((tag & 7) == 4)
                return;
            switch (tag)
            {
                default:
                    // Unrecognised tags are stored rather than dropped, which is what lets Equals,
                    // CalculateSize and WriteTo account for them.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 10:
                    Alias = input.ReadString();
                    break;
                case 18:
                    PrivateKeyId = input.ReadString();
                    break;
            }
        }
    }
}

/// <summary>
/// An API request that carries only a byte payload. By its interface list it also opts into
/// invoke-all, reverse-invoke, response-validation and response-cleaning handling.
/// </summary>
internal sealed class RawPayloadApiRequest
    : IApiRequest<ISerializer, RawPayloadApiRequest, Mode>
    , ISupportInvokeAllApiRequest<RawPayloadApiRequest>
    , ISupportReverseInvokeApiRequest<RawPayloadApiRequest>
    , IValidatableResponseApiRequest<RawPayloadApiRequest, Mode>
    , ICleanableResponseApiRequest<RawPayloadApiRequest, Mode>
{
    /// <summary>
    /// A ReadOnlyMemory holds a view over the caller's buffer, so later changes to that buffer show
    /// through both payload and Data.
    /// </summary>
    public readonly ReadOnlyMemory<byte> payload;

    public RawPayloadApiRequest(ReadOnlyMemory<byte> payload)
    {
        this.payload = payload;
    }

    public ReadOnlyMemory<byte> Data => payload;
}


#endregion

#endregion Designer generated code

/// <summary>
/// An immutable pair of strings. Neither value is checked, so either may be null.
/// </summary>
internal sealed class NamePair
{
    private readonly string _first;
    private readonly string _second;

    /// <summary>
    /// Tells the trimmer to keep NamePair's public properties, events and interfaces whenever this
    /// constructor is kept, so they can still be reached by reflection.
    /// </summary>
    [DynamicDependency(DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.PublicEvents | DynamicallyAccessedMemberTypes.Interfaces, typeof(NamePair))]
    public NamePair(string first, string second)
    {
        _first = first;
        _second = second;
    }

    public string First => _first;

    public string Second => _second;
}
