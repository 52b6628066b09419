/// <summary>
/// An address cache entry of the first format: the name (Id) and address (Value) of an entry on a
/// network given by its numeric type.
/// </summary>
internal sealed record JsonEntry(string Id, string Value, int Network, long UpdateDate);
