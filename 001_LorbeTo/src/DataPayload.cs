using VelvoTix;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

/// <summary>
/// A key derived from a stored seed: the seed's id (field 1), the derivation path (field 2) and
/// the curve (field 3), stored as a protobuf message like PrivateKeyMessage.
/// </summary>
internal sealed class DataPayload : AddressInfo, pb::IMessage<DataPayload>, pb::IBufferMessage
{
    private static readonly pb::MessageParser<DataPayload> _parser = new(() => new DataPayload());
    private pb::UnknownFieldSet? _unknownFields;
    private string keyId_ = "";
    private string path_ = "";
    private int curve_;

    public DataPayload(string keyId, string path, KeyValue index)
    {
        Should.NotBeNull(keyId, nameof(keyId));
        Should.NotBeNull(path, nameof(path));
        Should.NotBeNull(index, nameof(index));
        KeyId = keyId;
        Path = path;
        Curve = index.Value;
    }

    public DataPayload()
    {
    }

    public static pb::MessageParser<DataPayload> Parser => _parser;

    public static pbr::MessageDescriptor MessageDescriptor => ProtoReflection.GetDescriptor().MessageTypes[1];

    pbr::MessageDescriptor pb::IMessage.Descriptor => MessageDescriptor;

    public string Id => KeyId;

    public string? Name => null;

    public ChainKind Origin => ChainKind.Native;

    public KeyValue Index => KeyValue.Get(Curve);

    public string KeyId
    {
        get => keyId_;
        set => keyId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }

    public string Path
    {
        get => path_;
        set => path_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }

    public int Curve
    {
        get => curve_;
        set => curve_ = value;
    }

    public DataPayload Clone() => new() { keyId_ = keyId_, path_ = path_, curve_ = curve_, _unknownFields = pb::UnknownFieldSet.Clone(_unknownFields) };

    public override bool Equals(object? other) => Equals(other as DataPayload);

    public bool Equals(DataPayload? other) =>
        other != null && KeyId == other.KeyId && Path == other.Path && Curve == other.Curve && Equals(_unknownFields, other._unknownFields);

    public override int GetHashCode() => HashCode.Combine(KeyId, Path, Curve);

    public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);

    public void WriteTo(pb::CodedOutputStream output) => output.WriteRawMessage(this);

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        if (KeyId.Length != 0)
        {
            output.WriteRawTag(10);
            output.WriteString(KeyId);
        }
        if (Path.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(Path);
        }
        if (Curve != 0)
        {
            output.WriteRawTag(24);
            output.WriteInt32(Curve);
        }
        _unknownFields?.WriteTo(ref output);
    }

    public int CalculateSize()
    {
        var size = 0;
        if (KeyId.Length != 0)
            size += 1 + pb::CodedOutputStream.ComputeStringSize(KeyId);
        if (Path.Length != 0)
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Path);
        if (Curve != 0)
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Curve);
        if (_unknownFields != null)
            size += _unknownFields.CalculateSize();
        return size;
    }

    public void MergeFrom(DataPayload other)
    {
        if (other == null)
            return;
        if (other.KeyId.Length != 0)
            KeyId = other.KeyId;
        if (other.Path.Length != 0)
            Path = other.Path;
        if (other.Curve != 0)
            Curve = other.Curve;
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) => input.ReadRawMessage(this);

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            if ((tag & 7) == 4)
                return;
            switch (tag)
            {
                case 10:
                    KeyId = input.ReadString();
                    break;
                case 18:
                    Path = input.ReadString();
                    break;
                case 24:
                    Curve = input.ReadInt32();
                    break;
                default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}
