using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;

/// <summary>
/// The protobuf file descriptor of the app's stored key messages, the reflection class that
/// protoc writes beside them: message 0 is PrivateKeyMessage (proto3, alias = 1 and
/// private_key_id = 2, both strings), message 1 DataPayload (key_id = 1, path = 2, curve = 3).
/// </summary>
internal static class ProtoReflection
{
    private static readonly FileDescriptor Descriptor = BuildDescriptor();

    public static FileDescriptor GetDescriptor() => Descriptor;

    private static FileDescriptor BuildDescriptor()
    {
        var privateKey = new DescriptorProto { Name = "PrivateKeyMessage" };
        privateKey.Field.Add(StringField("alias", "alias", 1));
        privateKey.Field.Add(StringField("private_key_id", "privateKeyId", 2));

        var derived = new DescriptorProto { Name = "DataPayload" };
        derived.Field.Add(StringField("key_id", "keyId", 1));
        derived.Field.Add(StringField("path", "path", 2));
        derived.Field.Add(new FieldDescriptorProto
        {
            Name = "curve", JsonName = "curve", Number = 3, Label = FieldDescriptorProto.Types.Label.Optional, Type = FieldDescriptorProto.Types.Type.Int32
        });

        var file = new FileDescriptorProto { Name = "private_key.proto", Syntax = "proto3" };
        file.MessageType.Add(privateKey);
        file.MessageType.Add(derived);

        var messages = new[]
        {
            new GeneratedClrTypeInfo(typeof(PrivateKeyMessage), PrivateKeyMessage.Parser, new[] { "Alias", "PrivateKeyId" }, null, null, null, null),
            new GeneratedClrTypeInfo(typeof(DataPayload), DataPayload.Parser, new[] { "KeyId", "Path", "Curve" }, null, null, null, null)
        };
        return FileDescriptor.FromGeneratedCode(file.ToByteArray(), Array.Empty<FileDescriptor>(), new GeneratedClrTypeInfo(null, null, messages));
    }

    private static FieldDescriptorProto StringField(string name, string jsonName, int number) => new()
    {
        Name = name,
        JsonName = jsonName,
        Number = number,
        Label = FieldDescriptorProto.Types.Label.Optional,
        Type = FieldDescriptorProto.Types.Type.String
    };
}
