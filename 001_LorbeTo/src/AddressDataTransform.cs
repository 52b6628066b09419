using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Turns the data of an address pattern (a public key) into the data its address hashes (the
/// witness program of a nested segwit address); the caller owns the pooled array.
/// </summary>
internal delegate PooledArray<byte> AddressDataTransform(ReadOnlySpan<byte> data, IReadOnlyMetadataContext? metadata);
