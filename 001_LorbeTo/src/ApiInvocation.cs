using System;

/// <summary>
/// A stored page entry: its key, three byte-sized values (value, kind, group) and its secret data.
/// The default value is empty; disposing releases the data.
/// </summary>
internal readonly struct ApiInvocation : IDisposable
{
    public ApiInvocation(string key, byte value, byte kind, byte group, ApiHandle data)
    {
        Key = key;
        Value = value;
        Kind = kind;
        Group = group;
        Data = data;
    }

    public string Key { get; }

    public byte Value { get; }

    public byte Kind { get; }

    public byte Group { get; }

    public ApiHandle Data { get; }

    public bool IsEmpty => Key == null;

    public void Dispose() => Data.Dispose();
}
